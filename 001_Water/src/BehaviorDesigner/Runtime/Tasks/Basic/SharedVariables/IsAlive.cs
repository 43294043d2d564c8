/*
 * Behavior-tree condition that succeeds only when the shared game object has a SoldierProxy that
 * reports itself both alive and in the field. An unset variable, an empty value or a missing
 * component gives Failure.
 */
using UnityEngine;
using Water.Game.Util;
using Water.Battle;
using Water.Config;
using Water.Ctrl;

namespace BehaviorDesigner.Runtime.Tasks.Basic.SharedVariables
{
	[TaskCategory("Custom/Soldier")]
	[TaskDescription("指定两个位置 是否 满足提供的攻击距离.提供 Dest 是SoldierProxy的GameObject时 会考虑Dest的半径(modelRadius)")]
	public class IsAlive : Conditional
	{
        [SharedRequired]
        public SharedGameObject srcGO;
       
        public override TaskStatus OnUpdate()
		{
            if (this.srcGO == null || null == this.srcGO.Value || this.srcGO.IsNone)
            {
               return TaskStatus.Failure;
            }
            SoldierProxy sp = this.srcGO.Value.GetComponent<SoldierProxy>();
            if (!sp)
            {
                return TaskStatus.Failure;
            }
            // Both flags must hold, so an alive soldier that has left the field still fails.
            return sp.IsAlive && sp.InField ? TaskStatus.Success : TaskStatus.Failure;
		}

	}
}
