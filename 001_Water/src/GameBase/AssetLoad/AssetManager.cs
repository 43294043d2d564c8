using System;
using UnityEngine;

namespace GameBase.AssetLoad
{
	/// <summary>
	/// Loads assets by path through Resources. The stand-in's Resources answers at once, so a load
	/// asked for as async calls back before it returns as well; a missing prefab, sprite or
	/// material comes back as a blank placeholder named after the path.
	/// </summary>
	public class AssetManager
	{
		public T Load<T>(string path_) where T : UnityEngine.Object
		{
			return Resources.Load<T>(path_);
		}

		/// <summary>
		/// owner_ is the object the load is done for; when it is destroyed by the time the asset is
		/// there, the callback is dropped.
		/// </summary>
		public void LoadWithOwner<T>(string path_, Action<T> cb_, GameObject owner_, bool async_ = true) where T : UnityEngine.Object
		{
			T asset = Load<T>(path_);
			if (owner_ is GameObject && !owner_)
			{
				return;
			}
			if (cb_ != null)
			{
				cb_(asset);
			}
		}
	}
}
