/*
 * Shows another equipment's details in the EquipmentsOtherUI window with the tab strip hidden. The
 * data passed at init is stored and used to refresh the base view once the base info view reports
 * it is ready.
 */
using UnityEngine;
using Server.Protocal.Com;
using Server.Protocal.Handler;
using Water.Config;
using UnityEngine.UI;

namespace Water
{
	public class EquipmentsOtherUIView : EquipmentsBaseUIView
	{
		private EquipsMediator.EquipServerData _esd;
		
		
		
		public EquipmentsOtherUIView ():base(UIType.EquipmentsOtherUI)
		{
		}
		
		public override void InitUIView(object param_)
		{
			base.InitUIView (param_);	
			
			tabpage_panel.tab_panel.gameObject.SetActive(false);
			// If param_ is not an EquipServerData, _esd is null when onBaseInfoInited runs.
			_esd=param_ as EquipsMediator.EquipServerData;
			
			initBaseInfoView();
			
		}
		
		protected override void onBaseInfoInited ()
		{
			base.onBaseInfoInited ();
			refreshBaseView(_esd);
		}
	}
	
}
