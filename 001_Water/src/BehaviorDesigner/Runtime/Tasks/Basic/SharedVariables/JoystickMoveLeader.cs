/*
 * Action that moves the owner's soldier avatar each tick along the shared joystick direction at
 * the shared speed, and stays Running until the tree ends it. isMoving tracks the start, so the
 * avatar's move state is shown once on the first tick and stopped in OnEnd.
 */
using UnityEngine;
using Water.Ctrl;
using Water;
using Water.Game.CmdProxy;
using Water.Game.Map;
using Water.Battle;
using Water.Game;
using Water.Game.Util;
using UnityEngine.AI;
using Water.Event;

namespace BehaviorDesigner.Runtime.Tasks.Basic.SharedVariables
{
	[TaskCategory("Custom")]
	[TaskDescription("Returns success if soldier is moved by joystick.")]
	public class JoystickMoveLeader : Action
	{
		public SharedVector3 joystickForward;
		public SharedFloat moveSpeed;
		
		private SoldierProxy sp;
		
		private bool isMoving = false;
		
		public override void OnStart()
		{
			base.OnStart();
			if (this.sp == null)
			{
				this.sp = this.Owner.GetComponent<SoldierProxy>();
			}
		}

		public override TaskStatus OnUpdate()
		{	
			showMoving(true);
			return TaskStatus.Running;
		}
		
		public override void OnEnd()
		{
			base.OnEnd();
			isMoving = false;

			this.sp.moveAvatar.stopMoveState();
			this.PackEnd();
		}
		
		public override void OnReset()
		{
			isMoving = false;
			sp = null;
		}
		
		private void showMoving(bool moving_)
		{
			// changed is true only on the tick that isMoving flips, so showMoveState runs once per
			// start rather than every frame.
			bool changed = false;
			if (isMoving != moving_)
			{
				changed = true;
				isMoving = moving_;
			}

			if (isMoving)
			{	
				if (changed)
				{
					this.sp.moveAvatar.showMoveState();
					this.PackStart();
				}
				
				Vector3 forward = this.joystickForward.Value;
				// For example, forward (1,0,0), speed 4 and a delta of 0.05 give an offset of 0.2
				// along x.
				Vector3 moving = forward * this.moveSpeed.Value * this.sp.DeltaTime;
				this.sp.moveAvatar.transform.forward = forward;
				this.sp.moveAvatar.moveOffset(moving);
			}
		}

		private void PackStart()
		{
		}

		private void PackEnd()
		{
		}
		
	}
}
