/*
 * Action that makes the owning soldier dispatch an INTERACTIVE_NPC event carrying the target NPC's
 * game object.
 */
using Water;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
	public class ClickNpc : Action
	{
		[SharedRequired]
		public SharedGameObject targetGo;
		
		SoldierProxy _owner;
		NpcProxy _target;
		
		public override void OnAwake()
		{
			// The owner proxy is looked up once on awake, while the target is read again at every
			// start.
			_owner = Owner.GetComponent<SoldierProxy>();
		}
		
		public override void OnStart()
		{
			_target = targetGo.Value.GetComponent<NpcProxy>();
		}
		
		public override TaskStatus OnUpdate()
		{
			// Fails without dispatching if either component is missing.
			if (_owner == null || _target == null)
			{
				return TaskStatus.Failure;
			}
			
			_owner.DispatchPriEvent("INTERACTIVE_NPC", _target.gameObject);
			return TaskStatus.Success;
		}
	}
}
