/*
 * Action that succeeds when the host's SoldierProxy reports that it is in the field, and fails
 * otherwise.
 */
using UnityEngine;
using Water.Ctrl;

namespace BehaviorDesigner.Runtime.Tasks
{
	[TaskDescription("host is in field")]
	[TaskCategory("Custom/Skill")]
	public class IsInField : Action
	{
		public SharedGameObject host;

		public override TaskStatus OnUpdate()
		{
			SoldierProxy sp = host.Value.GetComponent<SoldierProxy>();
			return sp.InField ? TaskStatus.Success : TaskStatus.Failure;
		}
	}
}
