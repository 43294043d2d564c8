using UnityEngine;
using System.Collections;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using System.Collections.Generic;
using Water;

#if UNITY_EDITOR
using UnityEditor;
#endif
namespace BehaviorDesigner.Runtime.Tasks
{
	[TaskDescription("创建新的GameObject，并启动其BehaviorTree组件")]
	[TaskCategory("Custom")]
	[TaskIcon("BehaviorTreeReferenceIcon.png")]
	public class CreateTree : Action
	{
		[Tooltip("指定新GO的父GO")]
		public SharedGameObject rootGameObject;
		
		[Tooltip("新GO名字")]
		public SharedString name;

		[Tooltip("异步加载")]
		public SharedBool loadAsync;
		[Tooltip("行为树资源路径")]
		public SharedString aiResPath;
		[Tooltip("行为树所需变量")]
		public SharedNamedVariable[] variables;
		
		private bool comp = false;
		public override void OnStart()
		{
			VariablePair[] pairs = StoreVariable();
			BehaviorTree bt = CreateBehaviorTree(name.Value, rootGameObject.Value, Owner.LogTaskChanges);
			string fullPath = string.Format("{0}/{1}", "Prefab/Battle", aiResPath.Value);
			if (loadAsync.Value)
			{
				comp = false;
				new CoroutineTask<object>(LoadAsync(pairs, bt, fullPath), true, true, delegate (object r) 
					                          {
						comp = true;
					});
				return;
			}
			LoadSync(pairs, bt, fullPath);
		}
		
		public override TaskStatus OnUpdate()
		{
			if (loadAsync.Value && !comp)
			{
				return TaskStatus.Running;
			}
			
			return TaskStatus.Success;
		}

		private static IEnumerator LoadAsync(VariablePair[] pairs, BehaviorTree bt, string btPath)
		{
			var initOp = Water.Game.Util.BehaviorTreeCache.Instance.initBehaviorTreeAsync(btPath, bt);
			if (initOp != null && !initOp.isInited)
			{
				yield return initOp;
			}
			
			SetVariable(bt, pairs);
			var enableOp = bt.EnableBehaviorAsync();
			if (!enableOp.isEnabled)
			{
				yield return enableOp;
			}
		}
		
		private static void LoadSync(VariablePair[] pairs, BehaviorTree bt, string btPath)
		{
			Water.Game.Util.BehaviorTreeCache.Instance.initBehaviorTree(btPath, bt);
			SetVariable(bt, pairs);
			bt.EnableBehavior();
		}
		
		//不依赖board数据
		public static void Execute(string btPath, string name, GameObject root, VariablePair[] pairs)
		{
			BehaviorTree bt = CreateBehaviorTree(name, root, false);
			LoadSync(pairs, bt, string.Format("{0}/{1}", "Prefab/Battle", btPath));
		}
		
		private VariablePair[] StoreVariable()
		{
			VariablePair[] pairs = new VariablePair[variables.Length];
			for (int i = 0, max = variables.Length; i < max; i++)  
			{
				SharedNamedVariable var = variables[i];
				if (string.IsNullOrEmpty(var.Value.value.Name))
				{
					pairs[i].name = var.Value.name;
					pairs[i].param = var.Value.value.GetValue();
				}
				else
				{
					pairs[i].name = var.Value.name;
					pairs[i].param = Owner.GetVariable(var.Value.value.Name).GetValue();
				}
				if (pairs[i].param is List<GameObject>)
				{
					pairs[i].param = new List<GameObject>(pairs[i].param as List<GameObject>);
				}
			}
			return pairs;
		}
		
		private static void SetVariable(BehaviorTree bt, VariablePair[] pairs)
		{
			for(int i = 0, max = pairs.Length; i < max; i++)
			{
				bt.SetVariableValue(pairs[i].name, pairs[i].param);
			}
		}
		
		private static BehaviorTree CreateBehaviorTree(string name, GameObject root, bool logEnable)
		{
			string obname = "BTObject";
			if(!string.IsNullOrEmpty(name))
			{
				obname = name;
			}
			var ob = new GameObject(obname);
			if (root != null)
			{
				ob.transform.SetParent(root.transform, false);
			}
			var bt = ob.AddComponent<BehaviorTree>();
			bt.StartWhenEnabled = false;
			bt.LogTaskChanges = logEnable;
			return bt;
		}
		
		public override void OnReset()
		{
			loadAsync = false;
		}
	}
}
