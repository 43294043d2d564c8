using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace Water.Battle
{
	/// <summary>
	/// Running trees stop where they are and go on from there.
	/// </summary>
	public class BehaviorTreePause : RootPause<BehaviorTree>
	{
		protected override bool Pause(BehaviorTree bt)
		{
			if (bt.ExecutionStatus != TaskStatus.Running) {
				return false;
			}
			bt.DisableBehavior(true);
			return true;
		}

		protected override void Resume(BehaviorTree bt)
		{
			bt.EnableBehavior();
		}
	}
}
