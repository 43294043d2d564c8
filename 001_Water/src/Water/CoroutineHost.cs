using UnityEngine;

namespace Water
{
	/// <summary>
	/// Runs coroutines for code that is no MonoBehaviour. Made on first use, on an object of its own
	/// that survives scene changes.
	/// </summary>
	public class CoroutineHost : MonoBehaviour
	{
		private static CoroutineHost _inst;

		public static CoroutineHost inst
		{
			get
			{
				if (_inst == null) {
					var go = new GameObject("CoroutineHost");
					DontDestroyOnLoad(go);
					_inst = go.AddComponent<CoroutineHost>();
				}
				return _inst;
			}
		}
	}
}
