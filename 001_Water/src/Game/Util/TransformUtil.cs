using System.Collections.Generic;
using UnityEngine;

namespace Game.Util
{
	public static class TransformUtil
	{
		/// <summary>
		/// Adds the T components of root and of all its children, depth first, to list_ (which is
		/// not cleared first); inactive children are included.
		/// </summary>
		public static void findComponentsInAllChildren<T>(Transform root_, List<T> list_) where T : Component
		{
			var comps = root_.GetComponents<T>();
			for (int i = 0; i < comps.Length; ++i)
			{
				list_.Add(comps[i]);
			}
			for (int i = 0; i < root_.childCount; ++i)
			{
				findComponentsInAllChildren(root_.GetChild(i), list_);
			}
		}

		/// <summary>
		/// The sorting order of the canvas this transform draws in: its own Canvas or the nearest one
		/// above it; 0 when there is none.
		/// </summary>
		public static int GetCanvasSortingOrder(this Transform trans_)
		{
			for (var t = trans_; t != null; t = t.parent)
			{
				var canvas = t.GetComponent<Canvas>();
				if (canvas != null)
				{
					return canvas.sortingOrder;
				}
			}
			return 0;
		}

		/// <summary>
		/// The descendant whose name is exactly name, searched breadth first; with includeInactive
		/// false, inactive objects and what lies under them are passed over.
		/// </summary>
		public static Transform FindChildAccurately(this Transform parent, string name, bool includeInactive = false)
		{
			var queue = new Queue<Transform>();
			queue.Enqueue(parent);
			while (queue.Count > 0)
			{
				var t = queue.Dequeue();
				for (int i = 0; i < t.childCount; ++i)
				{
					var child = t.GetChild(i);
					if (!includeInactive && !child.gameObject.activeSelf)
					{
						continue;
					}
					if (child.name == name)
					{
						return child;
					}
					queue.Enqueue(child);
				}
			}
			return null;
		}
	}
}
