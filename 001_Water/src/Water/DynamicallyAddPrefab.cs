using UnityEngine;

namespace Water
{
	/// <summary>
	/// Adds copies of a prefab (InsPrefab, by default the first child, kept hidden) under its object.
	/// </summary>
	public class DynamicallyAddPrefab : UIBaseComponent
	{
		public Transform InsPrefab;

		public static DynamicallyAddPrefab Get(GameObject go_)
		{
			DynamicallyAddPrefab com = go_.GetComponent<DynamicallyAddPrefab>();
			if (com == null)
			{
				com = go_.AddComponent<DynamicallyAddPrefab>();
				com.InitUIView(null);
			}
			return com;
		}

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			if (InsPrefab == null && transform.childCount > 0)
			{
				SetPrefabByChildIdx(0);
			}
		}

		public void SetPrefab(Transform prefab_)
		{
			InsPrefab = prefab_;
			InsPrefab.gameObject.SetActive(false);
		}

		public void SetPrefabByChildIdx(int idx_)
		{
			SetPrefab(transform.GetChild(idx_));
		}

		/// <summary>
		/// A new, shown copy of InsPrefab under this object.
		/// </summary>
		public Transform AddAndGetCoppy()
		{
			Transform copy = Object.Instantiate(InsPrefab, transform, false);
			copy.gameObject.SetActive(true);
			return copy;
		}

		public Transform AddFromChildByIdx(int idx_)
		{
			SetPrefabByChildIdx(idx_);
			return AddAndGetCoppy();
		}
	}
}
