using System.Collections.Generic;
using UnityEngine;

namespace Water.Battle
{
	/// <summary>
	/// The soldiers that are paused, by the instance id of their object.
	/// </summary>
	public class SoldierPause
	{
		private readonly HashSet<int> _paused = new HashSet<int>();

		public void PauseAll(GameObject go)
		{
			_paused.Add(go.GetInstanceID());
		}

		public void ResumeAll(GameObject go)
		{
			if (go != null) {
				_paused.Remove(go.GetInstanceID());
			}
		}

		public bool Contains(int instanceId)
		{
			return _paused.Contains(instanceId);
		}

		public void Clear()
		{
			_paused.Clear();
		}
	}
}
