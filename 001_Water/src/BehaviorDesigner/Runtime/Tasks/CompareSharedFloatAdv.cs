using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

#if UNITY_EDITOR
using UnityEditor;
#endif
namespace BehaviorDesigner.Runtime.Tasks
{
	[TaskDescription("Returns success if f1 - f2 [opr] f3")]
	public class CompareSharedFloatAdv : BehaviorDesigner.Runtime.Tasks.Conditional
	{
		[Tooltip("The first variable")]
		public SharedFloat f1;
		[Tooltip("The second variable")]
		public SharedFloat f2;
		public SharedFloat f3;
		public CompareOpr opr;

		public override TaskStatus OnUpdate()
		{
			switch (opr)
			{
			case CompareOpr.L:
				return f1.Value - f2.Value < f3.Value ? TaskStatus.Success : TaskStatus.Failure;
			case CompareOpr.LE:
				return f1.Value - f2.Value <= f3.Value ? TaskStatus.Success : TaskStatus.Failure;
			case CompareOpr.G:
				return f1.Value - f2.Value > f3.Value ? TaskStatus.Success : TaskStatus.Failure;
			case CompareOpr.GE:
				return f1.Value - f2.Value >= f3.Value ? TaskStatus.Success : TaskStatus.Failure;
			}
			return TaskStatus.Failure;
		}
		
		// Reset the public variables
		public override void OnReset()
		{
			f1 = 0;
			f2 = 0;
			f3 = 0;
		}
	}
}
