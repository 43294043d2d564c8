using UnityEngine;

namespace Water
{
	/// <summary>
	/// A UI component that is a plain object over a transform of the view, not a MonoBehaviour.
	/// </summary>
	public class VirtualUIBaseComponent
	{
		public Transform transform;

		public GameObject gameObject
		{
			get { return transform.gameObject; }
		}

		public virtual void Dispose()
		{
		}
	}
}
