/*
 * Action that stays Running until interrupted. On end it sends BUFF_END to the behavior tree of
 * each listed buff object, skipping null objects and objects without a tree, then empties the
 * shared list.
 */
using Water.Battle;

namespace BehaviorDesigner.Runtime.Tasks
{
	public class KeepBuffUntilEnd : Action
	{
		public SharedGameObjectList buffGoList;
		
		public override TaskStatus OnUpdate()
		{			
			
			return TaskStatus.Running;
		}

		public override void OnEnd()
		{
			if(buffGoList!=null && buffGoList.Value!=null)
			{
				foreach(var buffGo in buffGoList.Value)
				{
					if(buffGo == null)
					{
						continue;
					}
					
					BehaviorTree bt = buffGo.GetComponent<BehaviorTree>();
					if(bt == null)
					{
						continue;
					}
					
					bt.SendEvent("BUFF_END");	
				}
				
				buffGoList.Value.Clear();
			}		
		}		
		

	}
}
