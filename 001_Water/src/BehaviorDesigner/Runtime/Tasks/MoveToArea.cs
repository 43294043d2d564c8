/*
 * Action that picks a destination by sampling the navmesh within Raduis of Center. It stores the
 * closest hit in PosTarget, or Center itself when nothing is found. It sets the target on start
 * only and moves nothing.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

namespace BehaviorDesigner.Runtime.Tasks
{
	[TaskCategory("Custom/Soldier")]
	[TaskDescription("Move To Area")]
	public class MoveToArea : Action
	{
		public SharedVector3 Center;
		public SharedFloat Raduis;
		public SharedVector3 PosTarget;
		
		public override void OnStart()
		{
			NavMeshHit hitInfo = default(NavMeshHit);
			if (NavMesh.SamplePosition(this.Center.Value , out hitInfo, this.Raduis.Value, NavMesh.AllAreas))
			{
				this.PosTarget.Value = hitInfo.position;
			}
			else
			{
				this.PosTarget.Value = this.Center.Value;
			}
		}		
	}
}
