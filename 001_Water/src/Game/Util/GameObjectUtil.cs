using UnityEngine;

namespace Game.Util
{
	public static class GameObjectUtil
	{
		/// <summary>Puts the object and everything under it on the layer.</summary>
		public static void SetLayerRecursively(this GameObject go, int layer)
		{
			go.layer = layer;
			for (int i = 0; i < go.transform.childCount; ++i) {
				go.transform.GetChild(i).gameObject.SetLayerRecursively(layer);
			}
		}
	}
}
