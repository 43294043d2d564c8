/*
 * Fills an equipment detail panel from an EquipsMediator.EquipServerData. InitUIView runs once and
 * caches every label and panel, and it builds one Icon80 for each child of the suit icon panel.
 * The refresh methods then read from those cached fields, so InitUIView must run before any of
 * them. refreshAll chains showStaticUI, showTalent and refreshProp. When IsAccessEquip is true, a
 * second main property is shown and the set panel is hidden.
 */
using System;
using System.Collections.Generic;
using Water.Config;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

 namespace  Water
{
    public class EquipBaseInfoModuleUI :
        UIBaseComponent {
        /*主属性*/
        private TextMeshProUGUI adv_info1_lbl;
        /// <summary>
        /// Each _lbl field shows a property name followed by a full-width colon, and its paired
        /// _txt field shows that property's value; pair 3 is shown only when IsAccessEquip is true.
        /// </summary>
        private TextMeshProUGUI adv_info1_txt;
        private TextMeshProUGUI adv_info3_lbl;
        private TextMeshProUGUI adv_info3_txt;
        /*副属性*/
        private TextMeshProUGUI adv_info2_lbl;
        /// <summary>
        /// This pair is hidden whenever the secondary property's value text is exactly "0".
        /// </summary>
        private TextMeshProUGUI adv_info2_txt;

        /*星级*/
        private TextMeshProUGUI adv_info4_txt;

        /*强化等级*/

        private TextMeshProUGUI adv_info5_txt;
        /*套装icon容器*/
        private Transform suitsetsicons_panel;
        /*套装ui列*/
        List<Icon80> _suitUIList;

        /// <summary>
        /// These labels turn green once enough suit pieces are worn (2, 3 or 4) and stay gray
        /// otherwise.
        /// </summary>
        private TextMeshProUGUI twosuitseffect_lbl;
        private TextMeshProUGUI threesuitseffect_lbl;
        private TextMeshProUGUI foursuitseffect_lbl;

        /// <summary>
        /// set_panel is looked up by a literal name rather than through EN_UIComponentName.
        /// </summary>
        private Transform set_panel;
        /*天赋描述*/
        private TextMeshProUGUI talent_txt;
        //装备描述
        private TextMeshProUGUI EquipmentDescription_lbl;

        /// <summary>
        /// Resolves every widget once; the refresh methods assume these fields are already set.
        /// </summary>
        public override void InitUIView(object param) {
            base.InitUIView(param);

            adv_info1_lbl = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.adv_info1_lbl);
            adv_info1_txt = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.adv_info1_txt);
            adv_info3_lbl = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.adv_info3_lbl);
            adv_info3_txt = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.adv_info3_txt);

            adv_info2_lbl = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.adv_info2_lbl);
            adv_info2_txt = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.adv_info2_txt);

            adv_info4_txt = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.adv_info4_txt);
            adv_info5_txt = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.adv_info5_txt);

            suitsetsicons_panel = this.getUIComponent<Transform>(EN_UIComponentName.suitsetsicons_panel);
            _suitUIList = new List<Icon80>();
            // Each slot must have at least one child, since GetChild(0) is used; this keeps
            // _suitUIList[i] in step with child i, which showSuitPanel relies on when it indexes
            // both with the same i.
            for ( int i = 0; i < suitsetsicons_panel.childCount; i++ ) {
                var group = suitsetsicons_panel.GetChild(i).GetChild(0).gameObject
                    .AddComponent<UIPrefabCom>();
                group.InitUIView(null);
                var icon = group.CreatPreFabComponetInstanceToThis(typeof(Icon80)) as Icon80;
                icon.enable_img.Visible(true);
                _suitUIList.Add(icon);
            }

            twosuitseffect_lbl = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.twosuitseffect_lbl);
            threesuitseffect_lbl = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.threesuitseffect_lbl);
            foursuitseffect_lbl = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.foursuitseffect_lbl);

            set_panel = this.getUIComponent<Transform>("set_panel");
            talent_txt = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.talent_txt);
            EquipmentDescription_lbl = this.getUIComponent<TextMeshProUGUI>(EN_UIComponentName.EquipmentDescription_lbl);
        }

        /// <summary>
        /// 刷新属性值
        /// </summary>
        /// <param name="esd_"></param>
        public void refreshProp(EquipsMediator.EquipServerData esd_) {
            // The label uses the property's View text; the value is looked up by casting its Id to
            // EPropertyType.
            var string_AdvPropMa = string.Format("{0}：", esd_.ExcelMainPropType.View);
            adv_info1_lbl.text = string_AdvPropMa;
            int[] arr = new [] {(int)esd_.ExcelMainPropType.Id};
            adv_info1_txt.text = esd_.getPropByType((EPropertyType)(arr[0])).ToString();

            // A second main property, read with getExcelMainPropType(1), is shown only when
            // IsAccessEquip is true; otherwise both of its widgets are hidden.
            if ( esd_.IsAccessEquip ) {
                adv_info3_lbl.Visible(true);
                adv_info3_lbl.text =  string.Format("{0}：", esd_.getExcelMainPropType(1).View);
                adv_info3_txt.text = esd_.getPropByType((EPropertyType)(esd_.getExcelMainPropType(1).Id)).ToString();
                adv_info3_txt.Visible(true);
            }
            else {
                adv_info3_lbl.Visible(false);
                adv_info3_txt.Visible(false);
            }

            var string_AdvProp = string.Format("{0}：", esd_.AdvProp.View);
            adv_info2_lbl.text = string_AdvProp;
            int[] arr2 = new [] {(int)esd_.AdvProp.Id};
            adv_info2_txt.text = esd_.getPropByType((EPropertyType)(arr2[0])).ToString();
            // Visibility is decided on the formatted text, so only a value whose string form is
            // exactly "0" hides the row.
            adv_info2_lbl.Visible(adv_info2_txt.text != "0");
            adv_info2_txt.Visible(adv_info2_txt.text != "0");

            // Shows the current and maximum enhance levels, for example "3/10".
            adv_info5_txt.text = string.Format("{0}/{1}", esd_.EnhanceModule.EnhanceLevel,
                esd_.EnhanceModule.MaxEnhanceLevel);
        }

        /// <summary>
        /// 显示天赋
        /// </summary>
        /// <param name="esd_"></param>
        public void showTalent(EquipsMediator.EquipServerData esd_) {
            // The text is cleared first because the loop only appends; without this, repeated
            // calls would stack talent lines.
            this.talent_txt.text = string.Empty;
            var allTalents = esd_.starModule.getAllTalents();
            for ( int i = 0; i < allTalents.Count; i++ ) {
                // Active talents are green. Inactive ones are gray and followed by the required
                // star text, formatted by EquipStarModule.getColorText.
                if ( allTalents[i].isActive ) {
                    this.talent_txt.text += WaterGameConst.ChangeTextColor(TextColorType.green,
                        string.Format("{0}\n", allTalents[i].Desc));
                }
                else {
                    this.talent_txt.text += WaterGameConst.ChangeTextColor(TextColorType.gray,
                        string.Format(CodeTextData.AUTOSTR("{0}({1}激活)\n"), allTalents[i].Desc,
                            EquipStarModule.getColorText(allTalents[i].reqStar)));
                }
            }
        }

        /// <summary>
        /// 刷新套装栏
        /// </summary>
        public void showSuitPanel(EquipsMediator.EquipServerData esd_) {
            // When IsAccessEquip is true, the method returns here, leaving this component's own
            // visibility and the suit labels as they were.
            if ( esd_.IsAccessEquip ) {
                set_panel.Visible(false);
                return;
            }
            /*补充套装说明－－－－－－－－－－*/
            set_panel.Visible(true);
            // set_panel is already shown at this point, but this component's own transform is
            // hidden when the equipment is not part of a set.
            if ( esd_.SuitModule.IsSuit )
                base.transform.Visible(true);
            else {
                base.transform.Visible(false);
                return;
            }
            // GetSuit fills this list with the pieces of the set; GetSlotSuit returns the pieces
            // counted as worn.
            List<EquipData> suitEquips = new List<EquipData>(8);
            esd_.SuitModule.GetSuit(suitEquips);
            var inSuitEquips = esd_.SuitModule.GetSlotSuit();

            /*列出所有的套装，*/
            for ( int i = 0; i < suitsetsicons_panel.childCount; i++ ) {
                // Slots at an index of suitEquips.Count or higher are hidden. For example, with 4
                // slots and 3 set pieces, slot 3 is hidden.
                var slot = suitsetsicons_panel.GetChild(i);
                slot.Visible(true);
                if ( suitEquips.Count <= i ) {
                    slot.Visible(false);
                    continue;
                }
                

                // The icon stays hidden until the asynchronous sprite load calls back. The
                // loop-local Icon variable makes each callback update its own slot, and gameObject
                // is passed as the load's owner.
                var Icon = _suitUIList[i].icon_img;
                Icon.Visible(false);
                SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.LoadWithOwner<Sprite>(UIAssetPath.GetEquipFullPath(suitEquips[i].Icon),
                    delegate(Sprite sprite) {
                        Icon.sprite = sprite;
                        Icon.Visible(true);
                    }, gameObject, true);

                // enable_img stays visible unless this piece's Item_Id matches an id in
                // inSuitEquips, which marks the piece as worn.
                _suitUIList[i].SetColor(esd_.Color);
                _suitUIList[i].enable_img.Visible(true);
                //是否已穿戴
                for ( int j = 0; j < inSuitEquips.Count; j++ ) {
                    if ( inSuitEquips[j].id == suitEquips[i].Item_Id ) {
                        _suitUIList[i].enable_img.Visible(false);
                        ActiveSuit(slot, esd_);
                    }
                }
                // A long press on the slot opens EquipTipsUI for this piece, positioned to the
                // left.
                LongPressTrigger.Get(slot.gameObject).RigsterOrUpdataTips(UIType.EquipTipsUI,
                    (int)suitEquips[i].Item_Id, TipsPosDirection.left);
            }

            /*套装天赋，描述*/
            var suittalents = esd_.SuitModule.GetSuitTalent();
            // suittalents is read at indexes 0 to 2, so it needs at least three entries. The
            // colour is chosen by the worn count: with 2 pieces worn, the 2-piece effect is green
            // and the 3- and 4-piece effects are gray.
            twosuitseffect_lbl.text = string.Format(CodeTextData.AUTOSTR("【2件效果】：{0}"),suittalents[0].getDescWithLevel());
            if ( inSuitEquips.Count > 1) {
                twosuitseffect_lbl.text = WaterGameConst.ChangeTextColor(TextColorType.green,twosuitseffect_lbl.text);
            }
            else {
                twosuitseffect_lbl.text = WaterGameConst.ChangeTextColor(TextColorType.gray,twosuitseffect_lbl.text);
            }
            this.threesuitseffect_lbl.text = string.Format(CodeTextData.AUTOSTR("【3件效果】：{0}"),suittalents[1].getDescWithLevel());
            if ( inSuitEquips.Count > 2) {
                threesuitseffect_lbl.text = WaterGameConst.ChangeTextColor(TextColorType.green,threesuitseffect_lbl.text);
            }
            else {
                this.threesuitseffect_lbl.text = WaterGameConst.ChangeTextColor(TextColorType.gray,threesuitseffect_lbl.text);
            }
            this.foursuitseffect_lbl.text = string.Format(CodeTextData.AUTOSTR("【4件效果】：{0}"),suittalents[2].getDescWithLevel());
            if ( inSuitEquips.Count > 3) {
                foursuitseffect_lbl.text = WaterGameConst.ChangeTextColor(TextColorType.green,foursuitseffect_lbl.text);
            }
            else {
                this.foursuitseffect_lbl.text = WaterGameConst.ChangeTextColor(TextColorType.gray,foursuitseffect_lbl.text);
            }
        }

        protected void ActiveSuit(Transform tran, EquipsMediator.EquipServerData esd) {
        }

        /// <summary>
        /// 显示不会发生变化的静态数据
        /// </summary>
        /// <param name="esd_"></param>
        public void showStaticUI(EquipsMediator.EquipServerData esd_) {
            // showSuitPanel runs first, but an early return inside it does not stop the
            // description and quality from being written here.
            showSuitPanel(esd_);
            EquipmentDescription_lbl.text = esd_.ExcelData.Desc;
            adv_info4_txt.text = esd_.quality.ToString();
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        /// <param name="esd_"></param>
        public void refreshAll(EquipsMediator.EquipServerData esd_) {
            // Runs all three refreshes in turn; each one writes its own set of labels.
            showStaticUI(esd_);
            showTalent(esd_);
            this.refreshProp(esd_);
        }
    }
}
