/*
 * Conditional that succeeds when the target's soldier proxy has the configured soldier type.
 */
using Water;
using Water.Game;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
	[TaskCategory("Custom/CompareSoldierType")]
	public class CompareSoldierType : BehaviorDesigner.Runtime.Tasks.Conditional
	{
		public SharedGameObject Target;
		public ESoldierType Type;

		SoldierProxy _target;

		public override TaskStatus OnUpdate()
		{
			// The proxy is cached after the first lookup, and a null Target falls back to the
			// task's own game object.
			if (_target == null)
			{
				_target = GetDefaultGameObject(Target.Value).GetComponent<SoldierProxy>();
			}
			
			return _target.Type == Type ? TaskStatus.Success : TaskStatus.Failure;
		}
		
		public override void OnBehaviorComplete()
		{
			base.OnBehaviorComplete();

			// Clearing the cache here makes the next run look the target up again.
			_target = null;
		}
	}
}
