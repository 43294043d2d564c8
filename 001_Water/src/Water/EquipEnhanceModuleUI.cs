/*
 * Drives the equipment enhancement panel. It shows the current and next enhance level, the gold
 * cost and the main property before and after, and sends single or fivefold enhance requests. A
 * send stores the snapshot the module returns and greys both buttons. The mediator's
 * crit-completion event then runs showEffect, which plays the success art font and re-enables the
 * buttons. The next refreshModule call opens the property-change view from that snapshot once,
 * then clears it. InitUIView must run before any refresh, since it looks up the widgets and wires
 * the buttons, event and guide binding that Dispose undoes.
 */
namespace Water
{
    using Water.Config;
    using Water.Config.UIviewPath.UiViewEnum;
    using System;
    using TMPro;
    using UnityEngine;
    using UnityEngine.UI;

    public class EquipEnhanceModuleUI : UIBaseComponent
    {
        private TextMeshProUGUI lvl1_txt;
        private TextMeshProUGUI lvl2_txt;
        private PropItemUI prop1_panel;
        private PropItemUI prop2_panel;
        private TextMeshProUGUI advgoldreq_txt;
        private Button str5_btn;
        private Button str_btn;
        private EquipEnhanceModule vo;
        private QuickEnhanceDataVO _teamslotSnapShot;
        private Transform max3_lbl;
        private Transform btn3_panel;
        private Image arrow_img;

        public override void Dispose()
        {
            Role.Instance.equip.EquipEnhanceCompleteWithCrit -= this.showEffect;
            // Clears any pending snapshot so no property-change view is opened from it later.
            this._teamslotSnapShot = null;
            // 7000 is the guide key InitUIView binds.
            Guide.UnBindRectransform(7000);
            base.Dispose();
        }

        /// <summary>
        /// Enables or disables both enhance buttons together and greys their graphics to match. A
        /// send passes false and the completion effect passes true.
        /// </summary>
        private void changeBtnState(bool isAble = true)
        {
            this.str5_btn.interactable = isAble;
            this.str_btn.interactable = isAble;
            SingletonFactory<UIManager>.Instance.SetGriphicsGrey(this.str5_btn.targetGraphic, !isAble);
            SingletonFactory<UIManager>.Instance.SetGriphicsGrey(this.str_btn.targetGraphic, !isAble);
        }

        public override void InitUIView(object param)
        {
            base.InitUIView(param);
            this.lvl1_txt = base.getUIComponent<TextMeshProUGUI>("lvl1_txt");
            this.lvl2_txt = base.getUIComponent<TextMeshProUGUI>("lvl2_txt");
            this.prop1_panel = base.getUIComponent<PropItemUI>("prop1_panel");
            this.prop2_panel = base.getUIComponent<PropItemUI>("prop2_panel");
            this.arrow_img = base.getUIComponent<Image>("arrow_img");
            this.advgoldreq_txt = base.getUIComponent<TextMeshProUGUI>("advgoldreq_txt");
            this.str5_btn = base.getUIComponent<Button>("str5_btn");
            this.str_btn = base.getUIComponent<Button>("str_btn");
            this.btn3_panel = base.getUIComponent<Transform>("btn3_panel");
            this.max3_lbl = base.getUIComponent<Transform>("max3_lbl");
            this.str5_btn.onClick.AddListener(this.str5_btn_OnClick);
            this.str_btn.onClick.AddListener(this.str_btn_OnClick);
            Role.Instance.equip.EquipEnhanceCompleteWithCrit += this.showEffect;
            // 7000 is the key released in Dispose.
            Guide.BindRectransform(7000, this.str_btn.transform as RectTransform);
        }

        /// <summary>
        /// num_ is the number of enhance steps asked for: 5 or 1 from the two buttons. At max level
        /// only notice 10507 is shown. Otherwise a valid module sends the request and keeps its
        /// snapshot for refreshModule. Failing that, the gold requirement's get-way view opens.
        /// </summary>
        private void OnSendEnhance(int num_)
        {
            if (this.vo.isMaxEnhanceLevel)
            {
                GameShowNoticeUtil.ShowMsgByCodeID(10507, null);
            }
            else if (this.vo.Validate())
            {
                this._teamslotSnapShot = this.vo.SendProtocol(num_);
                this.changeBtnState(false);
            }
            else
            {
                this.vo.ReqGold.ShowGetWayView();
            }
        }

        public void refreshGold(EquipsMediator.EquipServerData data_)
        {
            // Writes the needed gold and wraps it in red when Validate fails. data_ is not read
            // here; the values come from vo, which refreshModule sets before calling this.
            this.advgoldreq_txt.text = this.vo.EnhanceNeededGold.ToString();
            if (!this.vo.Validate())
            {
                this.advgoldreq_txt.text = WaterGameConst.ChangeTextColor(TextColorType.red, this.advgoldreq_txt.text, true);
            }
        }

        public void refreshModule(EquipsMediator.EquipServerData data_)
        {
            // A non-null snapshot means a request was sent since the last refresh. It is shown
            // once in the property-change view with its enhance-property flag off, then cleared.
            if (this._teamslotSnapShot != null)
            {
                this._teamslotSnapShot.isShowEnhanceProp = false;
                SingletonFactory<UIManager>.Instance.OpenUI(UIType.PropChangeViewUI, this._teamslotSnapShot, true, false);
                this._teamslotSnapShot = null;
            }
            this.vo = data_.EnhanceModule;
            // Example: EnhanceLevel 5 and MaxEnhanceLevel 20 give "5/20" here and "6/20" in
            // lvl2_txt. lvl2_txt is hidden when IsVersionMaxEnhanceLevel is set and turned red
            // when isMaxEnhanceLevel is set.
            this.lvl1_txt.text = $"{data_.EnhanceModule.EnhanceLevel}/{data_.EnhanceModule.MaxEnhanceLevel}";
            if (data_.EnhanceModule.IsVersionMaxEnhanceLevel)
            {
                this.lvl2_txt.Visible(false);
            }
            else
            {
                this.lvl2_txt.Visible(true);
            }
            this.lvl2_txt.text = $"{data_.EnhanceModule.EnhanceLevel + 1}/{data_.EnhanceModule.MaxEnhanceLevel}";
            this.refreshGold(data_);
            this.visibleControl(data_);
            if (data_.EnhanceModule.isMaxEnhanceLevel)
            {
                this.lvl2_txt.text = WaterGameConst.ChangeTextColor(TextColorType.red, this.lvl2_txt.text, true);
            }
        }

        public void refreshProp(EquipsMediator.EquipServerData data_)
        {
            bool isLevelMax = data_.EnhanceModule.IsVersionMaxEnhanceLevel;
            // Each panel gets the current main property next to the value computed for upgrade +
            // 1. The second main property, index 1, is shown only where IsAccessEquip holds.
            this.prop1_panel.setPropNum<long>(data_.ExcelMainPropType.View, data_.mainProp, data_.operateMainPropWithUpgrade(data_.upgrade + 1, 0), isLevelMax);
            if (data_.IsAccessEquip)
            {
                this.prop2_panel.Visible(true);
                this.prop2_panel.setPropNum<long>(data_.getExcelMainPropType(1).View, data_.getMainProp(1), data_.operateMainPropWithUpgrade(data_.upgrade + 1, 1), isLevelMax);
            }
            else
            {
                this.prop2_panel.Visible(false);
            }
        }

        private void responseToComplete()
        {
        }

        public void showEffect(int critTimes, int enhancTimes)
        {
            // The art font receives whether any crit happened and the total count. For example, 2
            // crits and 3 enhances pass true and 5.
            ArtFontEffectUIView.OpenAndShowArtFontEffectUIView(EArtFontEffectKind.qianghuachenggong, new object[] { critTimes > 0, critTimes + enhancTimes });
            this.changeBtnState(true);
        }

        private void str5_btn_OnClick()
        {
            this.OnSendEnhance(5);
        }

        private void str_btn_OnClick()
        {
            this.OnSendEnhance(1);
        }

        /// <summary>
        /// At the version max level the button row and arrow are hidden and the max label is shown;
        /// otherwise the reverse.
        /// </summary>
        public void visibleControl(EquipsMediator.EquipServerData data_)
        {
            if (data_.EnhanceModule.IsVersionMaxEnhanceLevel)
            {
                this.btn3_panel.Visible(false);
                this.max3_lbl.Visible(true);
                this.arrow_img.Visible(false);
            }
            else
            {
                this.btn3_panel.Visible(true);
                this.max3_lbl.Visible(false);
                this.arrow_img.Visible(true);
            }
        }
    }
}
