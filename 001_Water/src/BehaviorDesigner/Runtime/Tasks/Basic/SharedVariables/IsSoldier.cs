/*
 * Behavior-tree condition that succeeds when the shared game object has a SoldierProxy component,
 * and fails when the variable is set but holds no object.
 */
using UnityEngine;
using Water.Game.Util;
using Water.Battle;
using Water.Config;
using Water.Ctrl;

namespace BehaviorDesigner.Runtime.Tasks.Basic.SharedVariables
{
	[TaskCategory("Custom/Soldier")]
	[TaskDescription("Returns success if the variable value is equal to the compareTo value.")]
	public class IsSoldier : Conditional
	{
        [SharedRequired ]
        public SharedGameObject srcGO;
        public override TaskStatus OnUpdate()
		{
            if (null != this.srcGO && !this.srcGO.IsNone && (null == this.srcGO.Value))
            {
               return TaskStatus.Failure;
            }
            // The lookup goes through the transform, which searches the same game object's
            // components.
            SoldierProxy SoldierProxy = this.srcGO.Value.transform.GetComponent<SoldierProxy>();
            return SoldierProxy != null ? TaskStatus.Success : TaskStatus.Failure;
		}

	}
}
