/*
 * Action that waits out a fixation: it stays Running until it has a SoldierProxy that is not
 * fixated, then succeeds. It never returns Failure.
 */
using UnityEngine;
using Water.Battle;
using Water.Ctrl;

namespace BehaviorDesigner.Runtime.Tasks
{
	public class IsSoldierFixate : Action
	{
		public SharedGameObject soldierRoot;

		private SoldierProxy sp;
		
		public override void OnStart()
		{
			base.OnStart();
			sp = soldierRoot.Value.GetComponent<SoldierProxy>();
		}
		
		public override TaskStatus OnUpdate()
		{
			return sp != null && !sp.IsFixate ? TaskStatus.Success : TaskStatus.Running;
		}

        public override void OnReset()
        {
			sp = null;
		}
	}
}
