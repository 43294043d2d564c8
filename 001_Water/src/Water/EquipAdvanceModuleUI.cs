/*
 * Drives the equipment advancement panel for the equipment whose uid is in
 * Role.Instance.equip.ShowUid. InitUIView finds the child widgets by name, sets up the cost list,
 * wires the advance button and registers it with Guide under 7001; Dispose removes that button
 * listener and guide binding. RefreshChangeHeroAndLoad takes an EquipServerData and refreshes the
 * current and next-level property panels, then the level labels, max-level visibility and gold
 * text. The button handler checks card, item, money and quality in that order and stops at the
 * first failure; only when all pass does it send the advance request and show a wait indicator.
 */
using UnityEngine;
using System.Collections.Generic;
using Water.Config;
using Server.Protocal.Handler;
using UnityEngine.UI;
using Water;
using TMPro;

namespace Water
{
	public class EquipAdvanceModuleUI:UIBaseComponent
	{
		private TextMeshProUGUI lvl1_txt;
		private TextMeshProUGUI lvl2_txt;
		private PropItemUI prop1_panel;
		private PropItemUI prop3_panel;
		private PropItemUI prop2_panel;
		private BaseList costItem_panel;
		private TextMeshProUGUI advgoldreq_txt;
		
		private Button advance_btn;
		
		private PlayMakerFSM fsm;
		
		
		public EquipAdvanceModuleUI ()
		{
		}
		
		/// <summary>
		/// Must run before any refresh method, since every refresh writes to the fields looked up
		/// here.
		/// </summary>
		public override void InitUIView (object param_)
		{
			base.InitUIView (param_);
			lvl1_txt=	getUIComponent<TextMeshProUGUI>("lvl1_txt");
			lvl2_txt=	getUIComponent<TextMeshProUGUI>("lvl2_txt");
			prop1_panel	=	getUIComponent<PropItemUI>("prop1_panel");
			prop3_panel	=	getUIComponent<PropItemUI>("prop3_panel");
			prop2_panel	=	getUIComponent<PropItemUI>("prop2_panel");
			costItem_panel = getUIComponent<BaseList>("costItem_panel");
			advgoldreq_txt  = getUIComponent<TextMeshProUGUI>("advgoldreq_txt");
			advance_btn	=	getUIComponent<Button>("advance_btn");
			btn3_panel = getUIComponent<Transform>("btn3_panel").gameObject;
			max3_lbl = getUIComponent<Transform>("max3_lbl").gameObject;
			arrow_img = getUIComponent<Image>("arrow_img");
			
			fsm = gameObject.GetComponent<PlayMakerFSM>();
			
			// GetChild(0) throws if costItem_panel has no children, so the prefab must hold at
			// least one child under the list.
			costItem_panel.SetListInit(typeof(ReqListItem),costItem_panel.transform.GetChild(0));
			advance_btn.onClick.AddListener(advance_btn_OnClick);
			Guide.BindRectransform(7001,advance_btn.transform as RectTransform);
		}
		
		/// <summary>
		/// Removes the listener and the 7001 guide binding before base.Dispose tears down the
		/// component.
		/// </summary>
		public override void Dispose ()
		{
			advance_btn.onClick.RemoveAllListeners();
			Guide.UnBindRectransform(7001);
			base.Dispose ();
		}
		
		/// <summary>
		/// The cost list is not refreshed here; refreshReqPanel has to be called separately.
		/// </summary>
		public void RefreshChangeHeroAndLoad (EquipsMediator.EquipServerData esd)
		{
			refreshProp(esd);
			refreshModule(esd);
		}
		
		public void ShowAdvEffect ()
		{
			// Reads the shown equipment again instead of taking a parameter, so ShowUid must still
			// point at the equipment that was advanced.
			EquipsMediator.EquipServerData esd=Role.Instance.equip.GetEquipServerDataByUid(Role.Instance.equip.ShowUid);
			
			SingletonFactory<UIManager>.Instance.OpenUI(UIType.UpgradeEffectUI,
				delegate(UpgradeEffectView view)
			{
				view.playmake.FsmVariables.GetFsmBool("BigIcon_bool").Value=true;
				view.SetIcon( esd.IconUrl );
				view.SetLevel( esd.adv);
				view.SetBackGround( esd.Color );
				view.SetBigIcon( esd.BigIconUrl,false,true );
				// Treats esd.adv as the new level and adv-1 as the old one. For example, at adv 4
				// the popup compares the main property at level 3 with the current value, so adv
				// must already be updated when this runs.
				view.SetProps1((int)esd.operateMainPropWithAdv(esd.adv-1,0),(int)esd.getMainProp(0),
					esd.ExcelMainPropType.View,true);
				if(esd.IsAccessEquip)
				{
					view.SetProps2( (int)esd.operateMainPropWithAdv(esd.adv-1,1),(int)esd.getMainProp(1),
						esd.getExcelMainPropType(1).View,true );
				}else
				{
					// Non-access equipment has no second main property, so that row is switched
					// off with zero values.
					view.SetProps2(0,0,string.Empty,false);
				}
				view.SetProps3(esd.getExProp(esd.adv-1),esd.getExProp(esd.adv),esd.AdvProp.View,true);
				view.SetProps4(0,0,string.Empty,false);
			},
				true
				);
			ArtFontEffectUIView.OpenAndShowArtFontEffectUIView(EArtFontEffectKind.jinjiechenggong);
		}
		
		//刷新属性值
		public void refreshProp(EquipsMediator.EquipServerData data_)
		{
			// Each panel pairs the current value with the value at adv+1. For example, at adv 2 it
			// shows the level-2 value beside the level-3 value; the max flag goes to every panel
			// for its max-level display.
			bool tmp = data_.advModule.isMaxAdv;
			prop1_panel.setPropNum (data_.ExcelMainPropType.View,data_.mainProp, 
				data_.operateMainPropWithAdv(data_.adv+1,0), tmp);
			
			// Only access equipment has a second main property, so prop3_panel is hidden for
			// everything else.
			if(data_.IsAccessEquip)
			{
				UnityEngineExpandUtils.Visible(prop3_panel,true);
				prop3_panel.setPropNum (data_.getExcelMainPropType(1).View,data_.getMainProp(1), 
					data_.operateMainPropWithAdv(data_.adv+1,1), tmp);
			}
			else
			{
				UnityEngineExpandUtils.Visible(prop3_panel,false);
			}
			
			prop2_panel.setPropNum (data_.AdvProp.View,data_.exProp, data_.getExProp(data_.adv+1), tmp);
		}
		//刷新升级模块
		public void refreshModule (EquipsMediator.EquipServerData data)
		{
			// Max level here means adv equal to ExcelData.AdvMax, whereas the lvl2 label below
			// uses advModule.isMaxAdv.
			visableControl(data);
			lvl1_txt.text = data.adv.ToString();
			if(data.advModule.isMaxAdv)
				UnityEngineExpandUtils.Visible(lvl2_txt,false);
			else
				UnityEngineExpandUtils.Visible(lvl2_txt,true);
			// The text is set even when the label is hidden, so at max level it still holds adv+1.
			lvl2_txt.text = (data.adv+1).ToString();
			refreshGold(data);
		}
		
		public void refreshGold (EquipsMediator.EquipServerData data)
		{
			
			advgoldreq_txt.text = data.advModule.reqGold.ToString();
			// Gray when the player's gold meets the requirement and red when it does not; the
			// plain number is written first and then wrapped in the colour.
			if(data.advModule.isGoldMeetNeed)
			{
				advgoldreq_txt.text = WaterGameConst.ChangeTextColor(TextColorType.gray,advgoldreq_txt.text);
			}
			else
			{
				advgoldreq_txt.text = WaterGameConst.ChangeTextColor(TextColorType.red,advgoldreq_txt.text);
			}
		}
		
		public void refreshReqPanel(EquipsMediator.EquipServerData data)
		{
			costItem_panel.DataProvider = new DataProvider<ReqContentBase>(data.advModule.GetAdvanceReqItem() as List<ReqContentBase>);
		}
		
		public void visableControl (EquipsMediator.EquipServerData data)
		{
			// At max level the cost list and button panel are hidden and the max label is shown;
			// below max the reverse holds.
			if( data.adv==(data.ExcelData).AdvMax )
			{
				(costItem_panel).gameObject.SetActive(false);
				btn3_panel.gameObject.SetActive(false);
				max3_lbl.SetActive(true);
				UnityEngineExpandUtils.Visible(arrow_img,false);
			}
			else
			{
				(costItem_panel).gameObject.SetActive(true);
				btn3_panel.gameObject.SetActive(true);
				max3_lbl.SetActive(false);
				UnityEngineExpandUtils.Visible(arrow_img,true);
			}
		}
	
		private Image arrow_img;
		
		private GameObject btn3_panel ;
		private GameObject max3_lbl ;
		private void advance_btn_OnClick ()
		{
			EquipsMediator.EquipServerData serData_= Role.Instance.equip.GetEquipServerDataByUid(Role.Instance.equip.ShowUid);
			IList<ReqContentBase> curReqList_=serData_.advModule.GetAdvanceReqItem();
			// Relies on GetAdvanceReqItem putting the advance item at index 0 and the equipment
			// card at index 1. A failed card check therefore opens the get-way view of entry 1,
			// and a failed item check opens entry 0.
			if(!serData_.ValidateEquipCard())
			{
				curReqList_[1].ShowGetWayView();
				return;
			}
			if(!serData_.ValidateAdvItem1())
			{
				curReqList_[0].ShowGetWayView();
				return;
			}
			if(!serData_.ValidateAdvMoney())
			{
				serData_.GetReqGold().ShowGetWayView();
				return;
			}
			if(!serData_.ValidateAdvColor())
			{
				MessageBoxUtils.ShowMessgeBox(CodeTextData.AUTOSTR("装备品质未达到要求！"));
				return;
			}
			// The request goes out only after all four checks pass, and the wait indicator shows
			// until the server replies.
			Role.Instance.equip.AdvanceEquipments(Role.Instance.equip.ShowUid);
			Role.Instance.equip.waitForServer.ShowWaitServer();
		}
	}
}
