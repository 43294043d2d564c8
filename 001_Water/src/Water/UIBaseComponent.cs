using UnityEngine;

namespace Water
{
	/// <summary>
	/// The base of the game's UI components and views. AwakeInit runs once when the component wakes;
	/// InitUIView takes the data it is opened with; Dispose runs when UIManager destroys the view it
	/// belongs to, OnReturnToCache when that view goes into the cache instead.
	/// </summary>
	public class UIBaseComponent : MonoBehaviour
	{
		/// <summary>
		/// The component this one was created for, when it is not simply part of the view above it.
		/// </summary>
		public UIBaseComponent nextParent;

		public bool visible
		{
			get { return gameObject.activeSelf; }
			set { gameObject.SetActive(value); }
		}

		protected virtual void Awake()
		{
			AwakeInit();
		}

		protected virtual void AwakeInit(object param_ = null)
		{
		}

		public virtual void InitUIView(object param_)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual void OnReturnToCache()
		{
		}

		/// <summary>
		/// True when kid_ is this component's transform or lies below it.
		/// </summary>
		public bool IsParentOfKid(Transform kid_)
		{
			for (var t = kid_; t != null; t = t.parent)
			{
				if (t == transform)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The component T on the descendant named name_ (active or not), or null.
		/// </summary>
		public T getUIComponent<T>(string name_)
		{
			var t = global::Game.Util.TransformUtil.FindChildAccurately(transform, name_, true);
			return t != null ? t.GetComponent<T>() : default(T);
		}

		/// <summary>
		/// A plain component T over the descendant named name_ (param_ is not used).
		/// </summary>
		public T addVirtualUIComponent<T>(string name_, object param_ = null) where T : VirtualUIBaseComponent, new()
		{
			T com = new T();
			com.transform = global::Game.Util.TransformUtil.FindChildAccurately(transform, name_, true);
			return com;
		}
	}
}
