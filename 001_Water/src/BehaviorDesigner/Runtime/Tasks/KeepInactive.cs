/*
 * Action that keeps the host soldier flagged as loading, setting the flag again every tick it
 * runs, and clears the flag when it ends.
 */
using UnityEngine;
using Water.Game.CmdProxy;
using Water.Config;
using Water.Ctrl;
using Water.Battle;
using Water.Game.Util;
using Water.Game;
using Water;
using Water.Event;


namespace BehaviorDesigner.Runtime.Tasks
{
	public class KeepInactive : Action
	{
		public SharedGameObject host;

		private SoldierProxy sp;

		public override void OnStart()
		{
			sp = GetDefaultGameObject(host.Value).GetComponent<SoldierProxy>();
		}

		public override TaskStatus OnUpdate()
		{
			sp.IsLoading = true;
			return TaskStatus.Running;
		}
		
		public override void OnEnd()
		{
			sp.IsLoading = false;
		}
	}
}
