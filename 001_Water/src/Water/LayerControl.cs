using System.Collections.Generic;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// One UI layer: a canvas holding the single views of its UITypes in the order they were opened;
	/// the last one is the layer's top UI. On a layer marked IsKeepLast only the top view stays shown,
	/// and closing it with pop shows the one below again.
	/// </summary>
	public class LayerControl : MonoBehaviour
	{
		public EUILayer myLayerType;

		public bool IsKeepLast;

		private readonly List<BaseView> _views = new List<BaseView>();

		public Canvas canvas
		{
			get { return GetComponent<Canvas>(); }
		}

		/// <summary>
		/// Whether the layer's views take pointer input.
		/// </summary>
		public bool LayerRayCasts
		{
			get { return canvasGroup.blocksRaycasts; }
			set { canvasGroup.blocksRaycasts = value; }
		}

		private CanvasGroup canvasGroup
		{
			get
			{
				var group = GetComponent<CanvasGroup>();
				return group != null ? group : gameObject.AddComponent<CanvasGroup>();
			}
		}

		/// <summary>
		/// Takes the views found under the layer as its views, in sibling order.
		/// </summary>
		public void InitLayer()
		{
			_views.Clear();
			for (int i = 0; i < transform.childCount; ++i)
			{
				var view = transform.GetChild(i).GetComponent<BaseView>();
				if (view != null)
				{
					_views.Add(view);
				}
			}
		}

		/// <summary>
		/// Puts the single view of uiType (made by UIManager) on this layer as its top UI, gives it
		/// param_ and shows it.
		/// </summary>
		public void OpenUI(UIType uiType, object param_)
		{
			var view = UIManager.Instance.GetSingleViewByUIType(uiType);
			if (view == null)
			{
				return;
			}
			view.transform.SetParent(transform, false);
			BuildRelationshipUI(uiType, true);
			if (IsKeepLast)
			{
				for (int i = 0; i < _views.Count - 1; ++i)
				{
					if (_views[i])
					{
						_views[i].gameObject.SetActive(false);
					}
				}
			}
			view.InitUIView(param_);
			if (!view.isDestroyed)
			{
				view.Enter(UIHandleType.DefaultHandle);
			}
			CanvasCheck();
			if (UIManager.Instance.IsHandleHoverLayer(uiType))
			{
				UIManager.Instance.HoverUIChangType(view);
			}
		}

		public void ClearLayer()
		{
			clearViews(null);
		}

		public void ClearLayerBySuffix(string suffix_)
		{
			foreach (var view in childViews())
			{
				if (view.name.EndsWith(suffix_))
				{
					view.Exit(UIHandleType.ExitDestory, false);
				}
			}
			CanvasCheck();
		}

		public void ClearLayerExceptLoginView()
		{
			clearViews(UIType.LoginUI);
		}

		public void ClearLayerExceptMainUIView()
		{
			clearViews(UIType.MainUI);
		}

		/// <summary>
		/// Hides the top shown view and returns it.
		/// </summary>
		public BaseView HideTopUI()
		{
			var view = GetTopUI(true);
			if (view != null)
			{
				view.gameObject.SetActive(false);
				CanvasCheck();
			}
			return view;
		}

		/// <summary>
		/// The last opened view still on the layer; with needShow_ the last one that is shown.
		/// </summary>
		public BaseView GetTopUI(bool needShow_)
		{
			prune();
			for (int i = _views.Count - 1; i >= 0; --i)
			{
				if (!needShow_ || _views[i].gameObject.activeSelf)
				{
					return _views[i];
				}
			}
			return null;
		}

		public BaseView GetUIFromTopByType(UIType uiType)
		{
			prune();
			for (int i = _views.Count - 1; i >= 0; --i)
			{
				if (_views[i].ViewType == uiType)
				{
					return _views[i];
				}
			}
			return null;
		}

		/// <summary>
		/// uiType when its view is on this layer and may close; null otherwise. On an IsKeepLast layer
		/// the last view may not close.
		/// </summary>
		public UIType GetCloseUICheck(UIType uiType)
		{
			if (GetUIFromTopByType(uiType) == null || (IsKeepLast && _views.Count <= 1))
			{
				return null;
			}
			return uiType;
		}

		/// <summary>
		/// Takes the view of uiType off the layer. With isPop_ the new top view is shown again if it
		/// was hidden. True when the view was on the layer.
		/// </summary>
		public bool ClearUI(UIType uiType, bool isPop_)
		{
			var view = GetUIFromTopByType(uiType);
			if (view == null)
			{
				return false;
			}
			_views.Remove(view);
			if (isPop_)
			{
				var top = GetTopUI(false);
				if (top != null && !top.gameObject.activeSelf)
				{
					top.Enter(UIHandleType.DefaultHandle);
				}
			}
			CanvasCheck();
			return true;
		}

		/// <summary>
		/// Makes the view of uiType the layer's top UI (last in order and last among the siblings);
		/// without isNeedBuild_ it is put at the bottom instead.
		/// </summary>
		public void BuildRelationshipUI(UIType uiType, bool isNeedBuild_)
		{
			var view = UIManager.Instance.GetSingleViewByUIType(uiType);
			if (view == null || view.transform.parent != transform)
			{
				return;
			}
			_views.Remove(view);
			if (isNeedBuild_)
			{
				_views.Add(view);
				view.transform.SetAsLastSibling();
			}
			else
			{
				_views.Insert(0, view);
				view.transform.SetAsFirstSibling();
			}
		}

		/// <summary>
		/// The layer's canvas draws only while something under it is shown.
		/// </summary>
		public void CanvasCheck()
		{
			var c = canvas;
			if (c == null)
			{
				return;
			}
			bool anyShown = false;
			for (int i = 0; i < transform.childCount && !anyShown; ++i)
			{
				anyShown = transform.GetChild(i).gameObject.activeSelf;
			}
			c.enabled = anyShown;
		}

		public void LayerHideCheck()
		{
			CanvasCheck();
		}

		public void LayerShowCheck()
		{
			CanvasCheck();
		}

		private void clearViews(UIType keep_)
		{
			foreach (var view in childViews())
			{
				if (keep_ == null || view.ViewType != keep_)
				{
					view.Exit(UIHandleType.ExitDestory, false);
				}
			}
			prune();
			CanvasCheck();
		}

		private List<BaseView> childViews()
		{
			var list = new List<BaseView>();
			for (int i = 0; i < transform.childCount; ++i)
			{
				var view = transform.GetChild(i).GetComponent<BaseView>();
				if (view != null)
				{
					list.Add(view);
				}
			}
			return list;
		}

		private void prune()
		{
			_views.RemoveAll(view_ => !view_ || view_.isDestroyed || view_.transform.parent != transform);
		}
	}
}
