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
		/// A routine whose last value is the spawned object: an instance of a prefab, or the asset
		/// itself (a clip, ...); null when nothing is at the path.
		/// </summary>
		public IEnumerator Spawn(string path, bool async = true, bool loadCollider = true)
		{
			var asset = Resources.Load(path);
			if (asset is GameObject) {
				asset = Object.Instantiate(asset);
			}
			yield return asset;
		}

		public void Despawn(GameObject go, float delay = 0)
		{
			if (go != null) {
				Object.Destroy(go, delay);
			}
		}
	}
}
