using System;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// Tabs over pages: the toggles under tab_panel (a UITabCom) choose which child of view_panel is
	/// shown. Selecting a tab shows its page and calls selectCallBack with its index.
	/// </summary>
	public class UITabPageCom : UIStaticCom
	{
		public Transform view_panel;

		public Transform tab_panel;

		public Action<int> selectCallBack;

		private UITabCom _tabPanelCom;

		public UITabCom TabPanel_com
		{
			get { return _tabPanelCom; }
		}

		public int SelectTabIndex
		{
			get { return _tabPanelCom.SelectTabIndex; }
			set { _tabPanelCom.SelectTabIndex = value; }
		}

		public static UITabPageCom addUITabPageComp(GameObject go_)
		{
			UITabPageCom com = go_.GetComponent<UITabPageCom>();
			if (com == null)
			{
				com = go_.AddComponent<UITabPageCom>();
			}
			return com;
		}

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			if (tab_panel == null)
			{
				tab_panel = transform.Find("tab_panel");
			}
			if (view_panel == null)
			{
				view_panel = transform.Find("view_panel");
			}
			if (_tabPanelCom == null)
			{
				_tabPanelCom = UITabCom.addUITabComp(tab_panel.gameObject);
				_tabPanelCom.InitUIView(null);
				_tabPanelCom.selectCallBack += onSelect;
			}
		}

		private void onSelect(int idx_)
		{
			for (int i = 0; i < view_panel.childCount; i++)
			{
				view_panel.GetChild(i).gameObject.SetActive(i == idx_);
			}
			if (selectCallBack != null)
			{
				selectCallBack(idx_);
			}
		}
	}
}
