/*
 * Removes a GameObject from a behavior tree, either through Unity's Destroy or by handing it back
 * to GameAssetCache, optionally after a delay. Every path returns Success. Delayed pooled removal
 * of an object with an EffectBehaviour goes through its LiveTime instead of a delayed despawn.
 */
using System;
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityGameObject
{
    [TaskCategory("Basic/GameObject")]
    [TaskDescription("Destorys the specified GameObject. Returns Success.")]
    public class Destroy : Action
    {
        [Tooltip("The GameObject that the task operates on. If null the task GameObject is used.")]
        public SharedGameObject targetGameObject;
        [Tooltip("Time to destroy the GameObject in")]
        public SharedFloat time;
        public SharedBool notPool;
        private GameObject destroyGameObject;

        public SharedBool canDestroySelf = false;

        public override TaskStatus OnUpdate()
        {
            // A null shared variable, a null value or IsNone all count as no target. With
            // canDestroySelf false the task ends here and removes nothing.
            if(targetGameObject == null || null == targetGameObject.Value || targetGameObject.IsNone)
            {
                if(!canDestroySelf.Value)
                    return TaskStatus.Success;
            }

            // The null guard keeps a null shared variable from throwing when canDestroySelf lets
            // execution reach this line.
            destroyGameObject = GetDefaultGameObject(targetGameObject != null ? targetGameObject.Value : null);
            if (notPool.Value)
            {
                UnityEngine.Object.Destroy(destroyGameObject, time.Value);
            }
            else
            {
                if (time.Value == 0)
                {
                    Water.GameAssetCache.Inst.Despawn(destroyGameObject);
                }
                else
                {
                    // With an EffectBehaviour, only a LiveTime of zero or less is replaced by the
                    // delay. An effect whose LiveTime is already positive is left as it is, and
                    // nothing is despawned here.
                    EffectBehaviour eb = destroyGameObject.GetComponent<EffectBehaviour>();
                    if (eb != null && eb.LiveTime <= 0)
                    {
                        eb.LiveTime = time.Value;
                    }
                    else if (eb == null)
                    {
                        Water.GameAssetCache.Inst.Despawn(destroyGameObject, time.Value);
                    }

                }
            }
            return TaskStatus.Success;
        }

        public override void OnReset()
        {
            targetGameObject = null;
            time = null;
        }
    }
}
