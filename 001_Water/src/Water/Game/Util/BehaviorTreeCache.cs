using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using UnityEngine;

namespace Water.Game.Util
{
	/// <summary>
	/// Tree assets by Resources path, loaded once and given to behaviors.
	/// </summary>
	public class BehaviorTreeCache
	{
		public static readonly BehaviorTreeCache Instance = new BehaviorTreeCache();

		public class InitOp : CustomYieldInstruction
		{
			public bool isInited;

			public override bool keepWaiting
			{
				get { return !isInited; }
			}
		}

		private readonly Dictionary<string, ExternalBehavior> _cache = new Dictionary<string, ExternalBehavior>();

		public void initBehaviorTree(string path, BehaviorTree bt)
		{
			ExternalBehavior tree;
			if (!_cache.TryGetValue(path, out tree)) {
				tree = Resources.Load(path) as ExternalBehavior;
				if (tree == null) {
					Debug.LogError("behavior tree not found: " + path);
					return;
				}
				_cache[path] = tree;
			}
			bt.ExternalBehavior = tree;
		}

		/// <summary>Loads at once, so the op it gives is already done.</summary>
		public InitOp initBehaviorTreeAsync(string path, BehaviorTree bt)
		{
			initBehaviorTree(path, bt);
			return new InitOp { isInited = true };
		}
	}
}
