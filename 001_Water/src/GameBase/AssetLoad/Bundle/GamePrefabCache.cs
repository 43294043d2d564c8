using System;
using System.Collections.Generic;
using UnityEngine;
using Water;

namespace GameBase.AssetLoad.Bundle
{
	/// <summary>
	/// url -> prefab cache over AssetManager, for UITypes marked isPrefabCacheable: a prefab is
	/// loaded once and handed out again from the cache (the same pattern as GameSpriteCache).
	/// </summary>
	public class GamePrefabCache
	{
		private static Dictionary<string, GameObject> _dic = new Dictionary<string, GameObject>();

		public static void getPrefab(string url_, Action<GameObject> cb_, GameObject owner_, bool async_ = true)
		{
			GameObject tmp = null;
			_dic.TryGetValue(url_, out tmp);
			if (tmp)
			{
				cb_(tmp);
			}
			else
			{
				SingletonFactory<AssetManager>.Instance.LoadWithOwner<GameObject>(url_, (prefab_) => {
					_dic[url_] = prefab_;
					cb_(prefab_);
				}, owner_, async_);
			}
		}
	}
}
