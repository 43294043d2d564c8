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
		/// A routine whose last value is a new instance of the prefab at path, or the asset there (an AudioClip) as loaded.
		/// </summary>
		public IEnumerator Spawn(string path, bool async = true, bool loadCollider = true)
		{
			var asset = Resources.Load(path);
			yield return asset is GameObject ? Object.Instantiate(asset) : asset;
		}

		public void Despawn(GameObject go, float delay = 0)
		{
			if (go != null) {
				Object.Destroy(go, delay);
			}
		}
	}
}
