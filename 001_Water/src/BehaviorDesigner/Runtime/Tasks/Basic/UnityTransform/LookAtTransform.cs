/*
 * Rotates one transform so its forward vector points at another, then reports Success in the same
 * update. OnStart picks the look-at target once, preferring lookAtTran and falling back to
 * lookAtGo's transform. OnUpdate then only rotates toward that chosen target.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityTransform
{
    [TaskCategory("Basic/Transform")]
    [TaskDescription("Rotates the transform so the forward vector points at worldPosition. Returns Success.")]
    public class LookAtTransform : Action
    {
        [Tooltip("The GameObject that the task operates on. If null the task GameObject is used.")]
        public SharedTransform targetTran;
        [Tooltip("transform to look at")]
        public SharedTransform lookAtTran;
        [Tooltip("if null == lookAtTran  then  lookAt this Go")]
        public SharedGameObject lookAtGo;

        /// <summary>
        /// Set in OnStart and read in OnUpdate, so changes to lookAtTran or lookAtGo after the task
        /// starts are not seen until the next start.
        /// </summary>
        private Transform      cacheTran;
        public override void OnStart() {
            base.OnStart();
            if (null != lookAtTran.Value)
            {
                cacheTran = lookAtTran.Value;
            }
            else if (null != lookAtGo.Value)
            {
                cacheTran = lookAtGo.Value.transform;
            }
        }

        public override TaskStatus OnUpdate()
        {
            // A null targetTran fails here with a warning; no fallback transform is used.
            if (null == targetTran.Value || null == cacheTran)
            {
                Debug.LogWarning("Transform is null");
                return TaskStatus.Failure;
            }
            targetTran.Value.LookAt(cacheTran);
            return TaskStatus.Success;
        }

        public override void OnReset()
        {
            targetTran = null;
            lookAtTran = null;
        }
    }
}
