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

		/// <summary>
		/// The form the equipment panels call: every caller passes null as the second argument.
		/// </summary>
		public T getUIComponent<T>(string name, object param_) where T : Component
		{
			return getUIComponent<T>(name);
		}

		/// <summary>
		/// A plain component of type T over the child at name.
		/// </summary>
		public T addVirtualUIComponent<T>(string name, object param_ = null) where T : VirtualUIBaseComponent, new()
		{
			T com = new T();
			com.transform = transform.Find(name);
			return com;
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

		public T getUIComponent<T>(string name) where T : Component
		{
			Transform child = transform.Find(name);
			return child == null ? null : child.GetComponent<T>();
		}
	}
}
