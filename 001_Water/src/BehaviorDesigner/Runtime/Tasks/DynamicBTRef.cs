using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
#if UNITY_EDITOR
using UnityEditor;
#endif
namespace BehaviorDesigner.Runtime.Tasks
{
	[TaskIcon("BehaviorTreeReferenceIcon.png")]
	public class DynamicBTRef : DynamicBehaviorReference
	{
		[Tooltip("external behavior path which should reference")]
		public SharedString treePath;
		
		public DynamicBTRef(){}
		
		public override string[] GetExternalBehaviorPath()
		{
			string text;
			if (string.IsNullOrEmpty(treePath.Name))
			{
				text = treePath.Value;
			}
			else
			{
				var variable = Owner.GetVariable(treePath.Name);
				text = (string)variable.GetValue();
			}
			
			if (string.IsNullOrEmpty(text))
			{
				text = "empty";
			}
			
			var list = text.Split(GameBase.Util.CSVUtil.SYMBOL_FOURTH, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0, max = list.Length; i < max; i++)
			{
				list[i] = string.Format("{0}/{1}", "Prefab/Battle", list[i]);
			}
			return list;
		}
	}
}
