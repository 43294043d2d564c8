using System;
using GameBase.AssetLoad;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// A place in a view that holds a component made from its own prefab (an Icon80, say).
	/// </summary>
	public class UIPrefabCom : UIBaseComponent
	{
		/// <summary>
		/// Where the prefab of a component type lies: under this folder, by the type's name.
		/// </summary>
		public const string ComPrefabPath = "UI/UnitUI/Com/";

		/// <summary>
		/// Makes the prefab of comType_ under this object, puts a comType_ on it, starts it with
		/// InitUIView and gives it back.
		/// </summary>
		public UIBaseComponent CreatPreFabComponetInstanceToThis(Type comType_)
		{
			GameObject prefab = SingletonFactory<AssetManager>.Instance.Load<GameObject>(ComPrefabPath + comType_.Name);
			GameObject go = UnityEngine.Object.Instantiate(prefab, transform, false);
			go.SetActive(true);
			var com = go.GetComponent(comType_) as UIBaseComponent;
			if (com == null)
			{
				com = go.AddComponent(comType_) as UIBaseComponent;
			}
			com.InitUIView(null);
			return com;
		}
	}
}
