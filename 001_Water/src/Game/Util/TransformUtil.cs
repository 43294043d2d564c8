using UnityEngine;

namespace Game.Util
{
	public static class TransformUtil
	{
		/// <summary>
		/// The descendant whose name is exactly name, searched breadth first; with includeInactive
		/// false, inactive objects and what lies under them are passed over.
		/// </summary>
		public static Transform FindChildAccurately(this Transform parent, string name, bool includeInactive = false)
		{
			var queue = new System.Collections.Generic.Queue<Transform>();
			queue.Enqueue(parent);
			while (queue.Count > 0) {
				var t = queue.Dequeue();
				for (int i = 0; i < t.childCount; ++i) {
					var child = t.GetChild(i);
					if (!includeInactive && !child.gameObject.activeSelf) {
						continue;
					}
					if (child.name == name) {
						return child;
					}
					queue.Enqueue(child);
				}
			}
			return null;
		}
	}
}
