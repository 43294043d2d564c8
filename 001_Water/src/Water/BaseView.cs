using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// A view that UIManager opens by UIType onto its layer. Enter shows it; Exit takes it off its layer
	/// and hides it (DefaultHandle), hands it to UIManager to be cached or destroyed as its UIType says
	/// (ExitDestory), or destroys it at once (ExitDestoryImmediate). Views added with AddSubUI live under
	/// this one and leave with it.
	/// </summary>
	public class BaseView : UIBaseComponent
	{
		private List<BaseView> _subUIs = new List<BaseView>();
		private UIHandleType _subHandle = UIHandleType.ExitDestory;

		public BaseView()
		{
		}

		public BaseView(UIType viewType_)
		{
			ViewType = viewType_;
		}

		public UIType ViewType { get; set; }

		public bool isDestroyed { get; set; }

		public string EnterAnimationName { get; set; }

		public string ExitAnimationName { get; set; }

		/// <summary>
		/// Called with this view and isPop when it leaves as a sub view.
		/// </summary>
		public Action<BaseView, bool> SubUIView_Close { get; set; }

		public virtual bool IsShowBG
		{
			get { return false; }
		}

		public virtual HoverViewType ViewHoverType
		{
			get { return HoverViewType.UnShow; }
		}

		public bool IsShow { get; private set; }

		public bool IsInExit { get; private set; }

		public string GetComponentName
		{
			get { return GetType().Name; }
		}

		public Animator ViewAnimator { get; set; }

		public object viewMediator { get; protected set; }

		public bool IsSubUI { get; private set; }

		/// <summary>
		/// The joystick hides while a view that asked for it is shown (GameJoystick keeps that list).
		/// </summary>
		public void requestHideJoystick(bool isHide_)
		{
			if (isHide_)
				GameJoystick.addHideJoystickView(this);
			else
				GameJoystick.removeHideJoystickView(this);
		}

		public virtual void OnGetFromCache(object param_)
		{
		}

		public void Enter(UIHandleType handle_)
		{
			IsInExit = false;
			IsShow = true;
			gameObject.SetActive(true);
			if (ViewAnimator && !string.IsNullOrEmpty(EnterAnimationName))
			{
				ViewAnimator.Play(EnterAnimationName);
			}
		}

		public void Exit(UIHandleType handle_, bool isPop_)
		{
			if (isDestroyed || IsInExit)
			{
				return;
			}
			IsInExit = true;
			IsShow = false;
			if (ViewAnimator && !string.IsNullOrEmpty(ExitAnimationName))
			{
				ViewAnimator.Play(ExitAnimationName);
			}
			pruneSubUIs();
			for (int i = _subUIs.Count - 1; i >= 0; --i)
			{
				var sub = _subUIs[i];
				_subUIs.RemoveAt(i);
				sub.Exit(sub._subHandle, false);
			}

			var mgr = UIManager.Instance;
			GameObject single = null;
			bool isSingle = ViewType != null && mgr._UIDict.TryGetValue(ViewType, out single) && single == gameObject;
			if (IsSubUI)
			{
				if (SubUIView_Close != null)
				{
					SubUIView_Close(this, isPop_);
				}
			}
			else if (isSingle)
			{
				mgr.ClearUI(ViewType, isPop_);
			}

			switch (handle_)
			{
				case UIHandleType.DefaultHandle:
					gameObject.SetActive(false);
					IsInExit = false;
					break;
				case UIHandleType.ExitDestory:
					if (isSingle || (ViewType != null && single == null))
					{
						mgr.DestroyBaseViewUI(ViewType, this);
						IsInExit = isDestroyed;
					}
					else
					{
						destroySelf(false);
					}
					break;
				case UIHandleType.ExitDestoryImmediate:
					if (isSingle)
					{
						mgr._UIDict.Remove(ViewType);
					}
					destroySelf(true);
					break;
			}
		}

		/// <summary>
		/// The exit a Lua view asks for: it is destroyed or cached as its UIType says.
		/// </summary>
		public void ScriptExit(bool isPop_)
		{
			Exit(UIHandleType.ExitDestory, isPop_);
		}

		/// <summary>
		/// Opens viewType as a sub view under this one (a new instance each time), with luaObject as its
		/// data, at sibling index depth when depth is not negative; onLoaded gets its object, or null
		/// when it could not be made. handleType is how it leaves when this view removes it.
		/// </summary>
		public void AddSubUI(UIType viewType, Action<GameObject> onLoaded, object luaObject, int depth = -1, UIHandleType handleType = UIHandleType.ExitDestory)
		{
			UIManager.Instance.CreateUI(transform, viewType, delegate (GameObject go_)
			{
				if (go_)
				{
					var sub = go_.GetComponent<BaseView>();
					if (sub != null)
					{
						sub.IsSubUI = true;
						sub._subHandle = handleType;
						_subUIs.Add(sub);
					}
					if (depth >= 0)
					{
						go_.transform.SetSiblingIndex(depth);
					}
				}
				if (onLoaded != null)
				{
					onLoaded(go_);
				}
			}, false, luaObject);
		}

		public void AddSubUIScript(UIType viewType, LuaFunction onLoaded, object luaObject, int depth)
		{
			AddSubUI(viewType, delegate (GameObject go_)
			{
				if (onLoaded != null)
				{
					onLoaded.Call(go_);
				}
			}, luaObject, depth);
		}

		/// <summary>
		/// Removes the sub view added last.
		/// </summary>
		public void RemoveSubUI(UIHandleType handle_)
		{
			pruneSubUIs();
			if (_subUIs.Count > 0)
			{
				var sub = _subUIs[_subUIs.Count - 1];
				_subUIs.RemoveAt(_subUIs.Count - 1);
				sub.Exit(handle_, false);
			}
		}

		public void RemoveAllSubUI(UIHandleType handle_)
		{
			while (_subUIs.Count > 0)
			{
				RemoveSubUI(handle_);
			}
		}

		/// <summary>
		/// The sub view of type type_, or null.
		/// </summary>
		public BaseView checkSubComponet(UIType type_)
		{
			pruneSubUIs();
			for (int i = 0; i < _subUIs.Count; ++i)
			{
				if (_subUIs[i].ViewType == type_)
				{
					return _subUIs[i];
				}
			}
			return null;
		}

		private void pruneSubUIs()
		{
			_subUIs.RemoveAll(sub_ => !sub_ || sub_.isDestroyed);
		}

		private void destroySelf(bool immediate_)
		{
			isDestroyed = true;
			Dispose();
			transform.SetParent(null, false);
			if (immediate_)
			{
				UnityEngine.Object.DestroyImmediate(gameObject);
			}
			else
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}
}
