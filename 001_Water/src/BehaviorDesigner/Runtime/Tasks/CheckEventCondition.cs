/*
 * Behavior tree action that finds the host and target soldier proxies and builds an event filter
 * when started. Each update then passes both proxies and the skill ID to that filter. It succeeds
 * when the filter text is empty or the filter passes, and fails otherwise.
 */
using Water;
using Water.Game;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
	[TaskCategory("Custom/Buff")]
	public class CheckEventCondition : Action
	{
		public SharedInt skillID;
		public SharedGameObject host;
		public SharedGameObject target;
		public SharedString evtFilter;
		
		private SoldierProxy hostSp;
		private SoldierProxy targetSp;
		
		private Water.Battle.BattleEventFilter filter;
		
		public override void OnStart()
		{
			hostSp = host.Value.GetComponent<SoldierProxy>();
			targetSp = target.Value.GetComponent<SoldierProxy>();
			filter = new Water.Battle.BattleEventFilter(evtFilter.Value);
		}
		
		public override TaskStatus OnUpdate()
		{
			if (string.IsNullOrEmpty(evtFilter.Value))
			{
				return TaskStatus.Success;
			}

			// Host, target and skill ID go into a pooled argument map under keys 3, 4 and 1.
			var dictArgs = Water.GameTransientPools.GetEventArgs();
			dictArgs.Add(3, ObjectBox.Get(hostSp));
			dictArgs.Add(4, ObjectBox.Get(targetSp));
			dictArgs.Add(1, ObjectBox.Get(skillID.Value));
			return filter.Filter(dictArgs, string.Empty) ? TaskStatus.Success : TaskStatus.Failure;
		}
	}
}
