/*
 * Finds the first soldier of type NPC in the battle and stores its GameObject. The found soldier
 * is cached while it still exists and is forgotten when the behavior completes, so the next run
 * searches BattleProxy again.
 */
using System;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Water.Game;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityGameObject
{
    [TaskCategory("Custom")]
    [TaskDescription("Finds Npc Returns Success.")]
    public class FindNpc : Action
    {
        [SharedRequired]
        public SharedGameObject storeGO;

        SoldierProxy npcSp;

        public override TaskStatus OnUpdate()
        {
            if (npcSp)
            {
                storeGO.Value = npcSp.gameObject;
                return TaskStatus.Success;
            }

            var list = BattleProxy.instance.GetAllSoldierProxy();
            // List.Find returns null when no soldier matches, and that leads to Failure.
            npcSp = list.Find((SoldierProxy c) => { return c.Type == ESoldierType.NPC; });

            if (npcSp != null)
            {
                storeGO.Value = npcSp.gameObject;
                return TaskStatus.Success;
            }

            return TaskStatus.Failure;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            npcSp = null;
        }
    }
}
