using System.Collections;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// Spawns assets by their Resources path and takes them back.
	/// </summary>
	public class GameAssetCache
	{
		public static readonly GameAssetCache Inst = new GameAssetCache();

		/// <summary>
		/// A routine whose last value is a new instance of the prefab at path.
		/// </summary>
		public IEnumerator Spawn(string path, bool async = true, bool loadCollider = true)
		{
			var prefab = Resources.Load<GameObject>(path);
			yield return prefab != null ? Object.Instantiate(prefab) : null;
		}

		public void Despawn(GameObject go, float delay = 0)
		{
			if (go != null) {
				Object.Destroy(go, delay);
			}
		}
	}
}
