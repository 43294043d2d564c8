using UnityEngine;

namespace Water
{
	/// <summary>
	/// The equipment screen's frame: its tab page and the base-info panel (EquipBaseInfoModuleUI on
	/// the child baseinfo_panel) that shows one piece of equipment.
	/// </summary>
	public class EquipmentsBaseUIView : BaseView
	{
		public UITabPageCom tabpage_panel;
		protected EquipBaseInfoModuleUI baseInfo;

		public EquipmentsBaseUIView(UIType viewType_) : base(viewType_)
		{
		}

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			tabpage_panel = UITabPageCom.addUITabPageComp(getUIComponent<Transform>("tabpage_panel").gameObject);
			tabpage_panel.InitUIView(null);
		}

		/// <summary>
		/// Sets up the base-info panel, then tells the view it is there.
		/// </summary>
		protected void initBaseInfoView()
		{
			Transform panel = getUIComponent<Transform>("baseinfo_panel");
			baseInfo = panel.gameObject.GetComponent<EquipBaseInfoModuleUI>() ?? panel.gameObject.AddComponent<EquipBaseInfoModuleUI>();
			baseInfo.InitUIView(null);
			onBaseInfoInited();
		}

		protected virtual void onBaseInfoInited()
		{
		}

		protected void refreshBaseView(EquipsMediator.EquipServerData esd_)
		{
			baseInfo.refreshAll(esd_);
		}
	}
}
