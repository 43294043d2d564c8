using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

#if UNITY_EDITOR
using UnityEditor;
#endif
namespace BehaviorDesigner.Runtime.Tasks
{
	[TaskDescription("Returns success if f1 + f2 [opr] f3 + f4  and store f1+f2-f3-f4 into minusResult")]
	public class CompareFourFloat : BehaviorDesigner.Runtime.Tasks.Conditional
	{
		public SharedFloat f1;
		public SharedFloat f2;
		public SharedFloat f3;
		public SharedFloat f4;
		public SharedFloat minusResult;
		public CompareOpr opr;

		public override TaskStatus OnUpdate()
		{
			float v = f1.Value + f2.Value - f3.Value - f4.Value;
			if(!minusResult.IsNone)
			{
				minusResult.Value = v;
			}
			switch (opr)
			{
			case CompareOpr.L:
				return v < 0 ? TaskStatus.Success : TaskStatus.Failure;
			case CompareOpr.LE:
				return v < 0 || Mathf.Approximately(v, 0) ? TaskStatus.Success : TaskStatus.Failure;
			case CompareOpr.G:
				return v > 0 ? TaskStatus.Success : TaskStatus.Failure;
			case CompareOpr.GE:
				return v > 0 || Mathf.Approximately(v, 0) ? TaskStatus.Success : TaskStatus.Failure;
			}
			return TaskStatus.Failure;
		}
		
		// Reset the public variables
		public override void OnReset()
		{
			f1 = 0;
			f2 = 0;
			f3 = 0;
			f4 = 0;
		}
	}
}
