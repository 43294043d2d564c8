using System.Collections.Generic;
using UnityEngine;

namespace Water.Battle
{
	/// <summary>
	/// Pauses the components of one kind on an object and under it, and resumes the ones it paused
	/// from that object. A component already paused from another object is left to that one.
	/// </summary>
	public abstract class RootPause<T> where T : Component
	{
		private readonly Dictionary<int, List<T>> _paused = new Dictionary<int, List<T>>();
		private readonly HashSet<T> _all = new HashSet<T>();

		protected abstract bool Pause(T component);

		protected abstract void Resume(T component);

		public void PauseAll(GameObject root)
		{
			if (root == null) {
				return;
			}
			List<T> list;
			if (!_paused.TryGetValue(root.GetInstanceID(), out list)) {
				_paused[root.GetInstanceID()] = list = new List<T>();
			}
			foreach (var component in root.GetComponentsInChildren<T>(true)) {
				if (!_all.Contains(component) && Pause(component)) {
					_all.Add(component);
					list.Add(component);
				}
			}
		}

		public void ResumeAll(GameObject root)
		{
			List<T> list;
			if (root == null || !_paused.TryGetValue(root.GetInstanceID(), out list)) {
				return;
			}
			_paused.Remove(root.GetInstanceID());
			foreach (var component in list) {
				_all.Remove(component);
				if (component != null) {
					Resume(component);
				}
			}
		}

		/// <summary>Forgets every pause without resuming anything.</summary>
		public void Clear()
		{
			_paused.Clear();
			_all.Clear();
		}
	}
}
