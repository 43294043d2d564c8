/*
 * Shows an equipment icon by building an Icon80 prefab instance under this object at init, with
 * its label panel visible and disableRayCast called with false. showIcon draws the image, colour
 * and upgrade label, then the stars; showIconWithoutStar stops before the stars.
 */
using UnityEngine;
using UnityEngine.UI;
using Server.Protocal.Com;
using Server.Protocal.Handler;
using Water.Config;
using Water;
using TMPro;

namespace Water
{
	public class EquipIcon:UIBaseComponent
	{
		private Icon80 icon;
		
		public EquipIcon ()
		{
		}
		
		public override void InitUIView (object obj)
		{
			base.InitUIView (obj);
			UIPrefabCom assetres = gameObject.AddComponent<UIPrefabCom>();
			assetres.InitUIView(null);
			icon =assetres.CreatPreFabComponetInstanceToThis(typeof (Icon80)) as Icon80;
			UnityEngineExpandUtils.Visible(icon.labelall_panel,true);
			icon.disableRayCast(false);
		}
				
		/// <summary>
		/// Ignores param_ and always passes null to the base.
		/// </summary>
		protected override void AwakeInit (object param_ = null)
		{
			base.AwakeInit (null);
			
		}
		
		public void showIconWithoutStar (EquipsMediator.EquipServerData data_)
		{
			icon.LoadIcon_ImgSprite(data_.IconUrl,false);
			icon.SetColor(data_.Color);
			icon.showUpLabel(data_.upgrade,data_.Color);
		}
		
		public void showIcon (EquipsMediator.EquipServerData data_)
		{
			showIconWithoutStar(data_);
			icon.showStar((int)data_.star);
		}
		
		public override void Dispose ()
		{
			base.Dispose ();
		}
	}
}
