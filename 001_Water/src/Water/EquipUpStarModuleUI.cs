/*
 * Drives the equipment star-up panel for the equipment the mediator is showing. It lists the
 * required items, gold, success rate, next talent and property change, and sends upgrade requests.
 * A single press sends one request. The auto button sets isUntilSucc and keeps sending until the
 * star reaches the star module's target, a check fails, or stop is pressed. Each result arrives
 * through the mediator's star-up event, which plays the star animation on a PlayMaker FSM and
 * greys the buttons. The equipStarCompleted event then runs waitUntilEffectDone, which either
 * restores the buttons or continues the auto run through ContinueUpStar.
 */
namespace Water
{
    using Water.Config;
    using GameBase.AssetLoad;
    using HutongGames.PlayMaker;
    using System;
    using System.Collections.Generic;
    using TMPro;
    using UnityEngine;
    using UnityEngine.UI;
    using UnityEngine.Events;

    public class EquipUpStarModuleUI : UIBaseComponent
    {
        /// <summary>
        /// Last star count for which talent activations were announced. Starting at -1 lets the
        /// first showSkillActive call with any star of 0 or more through.
        /// </summary>
        private int preStar = -1;
        private StarBar nextstar_panel;
        private PropItemUI prop_panel;
        private PropItemUI prop2_panel;
        private TextMeshProUGUI succrate_txt;
        private TextMeshProUGUI skill_txt;
        private BaseList reqItem_panel;
        private TextMeshProUGUI upstargoldreq_txt;
        private TextMeshProUGUI autoset_txt;
        private StarAndLevelBar star_panel;
        private Toggle pick_tgl;
        private TextMeshProUGUI upgrade_txt;
        private Button upstar_btn;
        private Button upstar2_btn;
        private Button set_btn;
        private Button stop_btn;
        private Canvas stop_btn_Canvas;
        private FixCanvasRefresh stop_btn_FixCanvas;
        private Transform btn2_panel;
        private Transform max2_lbl;
        private Image arrow_img;
        private EquipsMediator.EquipServerData _esd;
        private int stars = 1;
        private PlayMakerFSM fsm;
        /// <summary>
        /// Protection item requirement, read from the star module in refreshProtectedItemNote.
        /// refreshReqItem and ValidateAll use it only when pick_tgl is on.
        /// </summary>
        private ReqEquipProtectedItem reprot;
        /// <summary>
        /// True while an auto star-up run is in progress. It decides the button states, whether the
        /// target display updates, and whether a finished effect continues the run.
        /// </summary>
        private bool isUntilSucc;
        private Game.Util.TimeCheckVo vo;

        public override void Dispose()
        {
            // Ends any auto run and restores the button state before the event handlers are
            // removed.
            this.stop_btn_OnClick();
            EquipsMediator equip = Role.Instance.equip;
            equip.EquipUpStarCompleteWithSuccAndStars -= this.ShowEffect;
            // Unsubscribes from the current _esd, the one last subscribed by InitUIView or
            // RefreshChangeHeroAndLoad.
            this._esd.starModule.targetStarChanged -= this.refreshAutoStarNum;
            SingletonFactory<EventManager>.Instance.RemoveEventListener("equipStarCompleted", this.waitUntilEffectDone);
            Guide.UnBindRectransform(7002);
            base.Dispose();
        }

        private void ContinueUpStar()
        {
            EquipsMediator.EquipServerData equipServerDataByUid = Role.Instance.equip.GetEquipServerDataByUid(Role.Instance.equip.ShowUid);
            // The run continues only while the current star is below the target. Reaching the
            // target ends the run and resets the target to the next star.
            if (equipServerDataByUid.star < equipServerDataByUid.starModule.targetStars)
            {
                if (this.isUntilSucc)
                {
                    // Each further step re-runs the full check. A failing check shows its get-way
                    // view, ends the run and restores the panel.
                    if (this.ValidateAll())
                    {
                        Role.Instance.equip.UpgradeEquipments(equipServerDataByUid.uid, this.pick_tgl.isOn);
                    }
                    else
                    {
                        this.isUntilSucc = false;
                        this.visiableControl(equipServerDataByUid);
                        this.upStarVisiable();
                    }
                }
                else
                {
                    equipServerDataByUid.starModule.targetStars = equipServerDataByUid.nextStar;
                }
            }
            else
            {
                this.isUntilSucc = false;
                this.upStarVisiable();
                equipServerDataByUid.starModule.targetStars = equipServerDataByUid.nextStar;
            }
            // set_btnVisiable's result is used as the grey flag. The set button is therefore
            // greyed at 30 stars or more, at max star, or during a run.
            SingletonFactory<UIManager>.Instance.SetGriphicsGrey(this.set_btn.targetGraphic, this.set_btnVisiable());
        }

        private Sprite GetSpriteByStarLv(int star)
        {
            // Five star levels share one series: stars 1 to 5 give series 0, 6 to 10 give 1, and
            // 11 gives 2.
            return SingletonFactory<AssetManager>.Instance.Load<Sprite>(UIAssetPath.GetEquipStarFullPath((EquipStarSeries) ((star - 1) / 5)));
        }

        public override void InitUIView(object obj)
        {
            base.InitUIView(obj);
            this.nextstar_panel = base.addVirtualUIComponent<StarBar>("nextstar_panel");
            this.prop_panel = base.getUIComponent<PropItemUI>("prop_panel");
            this.prop2_panel = base.getUIComponent<PropItemUI>("prop2_panel");
            this.succrate_txt = base.getUIComponent<TextMeshProUGUI>("succrate_txt");
            this.reqItem_panel = base.getUIComponent<BaseList>("reqItem_panel");
            this.skill_txt = base.getUIComponent<TextMeshProUGUI>("skill_txt");
            this.upstargoldreq_txt = base.getUIComponent<TextMeshProUGUI>("upstargoldreq_txt");
            this.autoset_txt = base.getUIComponent<TextMeshProUGUI>("autoset_txt");
            this.star_panel = base.getUIComponent<StarAndLevelBar>("target_star_panel");
            // The star animation FSM sits on the first child of this component's transform.
            this.fsm = base.transform.GetChild(0).GetComponent<PlayMakerFSM>();
            this.upgrade_txt = base.getUIComponent<TextMeshProUGUI>("upgrade_txt");
            this.pick_tgl = base.getUIComponent<Toggle>("pick_tgl");
            // Toggling the protection option rebuilds the requirement list for the current _esd,
            // adding or removing the protection item.
            this.pick_tgl.onValueChanged.AddListener((isOn) => this.refreshReqItem(this._esd));
            this.upstar_btn = base.getUIComponent<Button>("upstar_btn");
            this.upstar2_btn = base.getUIComponent<Button>("upstar2_btn");
            this.set_btn = base.getUIComponent<Button>("set_btn");
            this.stop_btn = base.getUIComponent<Button>("stop_btn");
            this.btn2_panel = base.getUIComponent<Transform>("btn2_panel");
            this.max2_lbl = base.getUIComponent<Transform>("max2_lbl");
            this.arrow_img = base.getUIComponent<Image>("arrow_img");
            this.RefreshChangeHeroAndLoad(Role.Instance.equip.GetEquipServerDataByUid(Role.Instance.equip.ShowUid));
            this.nextstar_panel.ShowStar(this._esd.star);
            // The first RefreshChangeHeroAndLoad call finds _esd null and subscribes nothing, so
            // the subscription is made here once _esd is set.
            this._esd.starModule.targetStarChanged += this.refreshAutoStarNum;
            EquipsMediator equip = Role.Instance.equip;
            equip.EquipUpStarCompleteWithSuccAndStars += this.ShowEffect;
            // Rows are built as ReqListItem, using the list's first child as the template.
            this.reqItem_panel.SetListInit(typeof(ReqListItem), this.reqItem_panel.transform.GetChild(0));
            this.upstar_btn.onClick.AddListener(this.upstar_btn_OnClick);
            this.upstar2_btn.onClick.AddListener(this.upstar2_btn_OnClick);
            this.set_btn.onClick.AddListener(this.set_btn_OnClick);
            this.stop_btn.onClick.AddListener(this.stop_btn_OnClick);
            // Starts the target at the next star, so a single step is the default target.
            this._esd.starModule.targetStars = this._esd.nextStar;
            SingletonFactory<EventManager>.Instance.AddEventListener("equipStarCompleted", this.waitUntilEffectDone);
            Guide.BindRectransform(7002, this.upstar_btn.transform as RectTransform);
        }

        public void refreshAutoStarNum()
        {
            // Shows the target only while it is within the module's max star and no auto run is
            // active, so the display stays fixed during a run.
            if ((this._esd.starModule.targetStars <= this._esd.starModule.getMaxStar) && !this.isUntilSucc)
            {
                this.star_panel.showStar(this._esd.starModule.targetStars);
            }
        }

        public void refreshGold(EquipsMediator.EquipServerData esd_)
        {
            this.upstargoldreq_txt.text = esd_.starModule.reqGold.ToString();
            // The gold cost uses the infoText colour when affordable and red when not.
            if (esd_.starModule.isGoldMeetNeed)
            {
                this.upstargoldreq_txt.text = WaterGameConst.ChangeTextColor(TextColorType.infoText, this.upstargoldreq_txt.text, true);
            }
            else
            {
                this.upstargoldreq_txt.text = WaterGameConst.ChangeTextColor(TextColorType.red, this.upstargoldreq_txt.text, true);
            }
        }

        public void refreshModule(EquipsMediator.EquipServerData esd_)
        {
            this.succrate_txt.text = esd_.starModule.successReateWithColor;
            this.refreshGold(esd_);
            this.refreshNextTalent(esd_);
            this.visiableControl(esd_);
            // During an auto run the chosen target must survive refreshes, so it is reset to the
            // next star only when idle.
            if (!this.isUntilSucc)
            {
                esd_.starModule.targetStars = esd_.nextStar;
            }
        }

        public void refreshNextTalent(EquipsMediator.EquipServerData esd_)
        {
            // The loop shows the first inactive talent with the star it needs. After the loop, an
            // active last talent overwrites the text, which covers the case where every talent is
            // active.
            List<EquipStarTalent> allTalents = esd_.starModule.getAllTalents();
            for (int i = 0; i < allTalents.Count; i++)
            {
                if (!allTalents[i].isActive)
                {
                    this.skill_txt.text = WaterGameConst.ChangeTextColor(TextColorType.gray, string.Format(CodeTextData.AUTOSTR("{0}({1}激活)\n"), allTalents[i].Desc, EquipStarModule.getColorText(allTalents[i].reqStar)), true);
                    break;
                }
            }
            if (allTalents[allTalents.Count - 1].isActive)
            {
                this.skill_txt.text = WaterGameConst.ChangeTextColor(TextColorType.gray, string.Format(CodeTextData.AUTOSTR("{0}({1}激活)\n"), allTalents[allTalents.Count - 1].Desc, EquipStarModule.getColorText(allTalents[allTalents.Count - 1].reqStar)), true);
            }
        }

        public void refreshProp(EquipsMediator.EquipServerData esd_)
        {
            // At max star the panel is told so. Otherwise it shows the current main property next
            // to the value computed for nextStar, with index 1 for the second property where
            // IsAccessEquip holds.
            bool isLevlMax = esd_.starModule.isMaxStar;
            this.prop_panel.setPropNum<long>(esd_.ExcelMainPropType.View, esd_.mainProp, esd_.operateMainPropWithStar(esd_.nextStar, 0), isLevlMax);
            if (esd_.IsAccessEquip)
            {
                this.prop2_panel.visible = true;
                this.prop2_panel.setPropNum<long>(esd_.getExcelMainPropType(1).View, esd_.getMainProp(1), esd_.operateMainPropWithStar(esd_.nextStar, 1), isLevlMax);
            }
            else
            {
                this.prop2_panel.visible = false;
            }
        }

        public void refreshProtectedItemNote(EquipsMediator.EquipServerData esd_)
        {
            this.reprot = esd_.starModule.reqProtectedItem;
            // The protection item's name is coloured by its Color value before being placed in the
            // note.
            this.upgrade_txt.text = string.Format(CodeTextData.AUTOSTR("使用{0}失败不掉星"), WaterGameConst.GetColorTextStrByColorInt(CodeTextData.AUTOSTR("稳固石"), this.reprot.Color));
        }

        public void refreshReqItem(EquipsMediator.EquipServerData esd_)
        {
            // The protection item is appended only when the toggle is on and its required count is
            // above zero, and removed when the toggle is off. The list then becomes the new data
            // provider. reprot must already be set by refreshProtectedItemNote.
            List<ReqContentBase> upStrReqItem = esd_.starModule.GetUpStrReqItem() as List<ReqContentBase>;
            if (this.pick_tgl.isOn)
            {
                if (this.reprot.ReqNum > 0L)
                {
                    upStrReqItem.Add(this.reprot);
                }
            }
            else
            {
                upStrReqItem.Remove(this.reprot);
            }
            this.reqItem_panel.DataProvider = new DataProvider<ReqContentBase>(upStrReqItem);
        }

        public void refreshStar(EquipsMediator.EquipServerData esd_)
        {
            this.nextstar_panel.ShowStar(esd_.star);
        }

        public void RefreshChangeHeroAndLoad(EquipsMediator.EquipServerData esd)
        {
            // When switching equipment, the handler moves from the old data's event to the new
            // one's. On the first call nothing is subscribed here.
            if (this._esd != null)
            {
                this._esd.starModule.targetStarChanged -= this.refreshAutoStarNum;
                esd.starModule.targetStarChanged += this.refreshAutoStarNum;
            }
            this._esd = esd;
            // Order matters: refreshProtectedItemNote sets reprot, which refreshReqItem reads.
            this.refreshProtectedItemNote(this._esd);
            this.refreshReqItem(this._esd);
            this.refreshAutoStarNum();
            this.refreshProp(this._esd);
            this.refreshModule(this._esd);
        }

        private bool set_btnVisiable()
        {
            // Returns true, used as the grey flag, when the star is 30 or more, the module is at
            // max star, or a run is active. It returns false only when all three are clear.
            if (((this._esd.star < 30) && !this._esd.starModule.isMaxStar) && !this.isUntilSucc)
            {
                return false;
            }
            return true;
        }

        public void ShowEffect(bool succ, int stars, int change_star)
        {
            // The FSM reads three variables. upordown is 1 for success and 2 for failure, StarPos
            // is the slot to animate, and StarImg is the sprite of the new star's series on
            // success.
            FsmInt upordown = this.fsm.Fsm.Variables.GetFsmInt("upordown");
            FsmInt pos = this.fsm.Fsm.Variables.GetFsmInt("StarPos");
            FsmObject starImg = this.fsm.Fsm.Variables.GetFsmObject("StarImg");
            if (succ)
            {
                starImg.Value = this.GetSpriteByStarLv(stars);
                upordown.Value = 1;
            }
            else
            {
                upordown.Value = 2;
            }
            // The slot comes from stars modulo 5. Remainders 2 to 4 give that slot on success and
            // one more on failure, so 7 stars gives 2 or 3, and a multiple of 5 gives 5. Remainder
            // 1 gives 6 on success beyond the first series (11 gives 6) and the star count itself
            // within it (1 gives 1). On failure it leaves StarPos unchanged.
            int num = stars % 5;
            if ((num >= 2) && (num <= 4))
            {
                if (succ)
                {
                    pos.Value = num;
                }
                else
                {
                    pos.Value = num + 1;
                }
            }
            else if (num == 0)
            {
                pos.Value = 5;
            }
            else if (num == 1)
            {
                if (succ && ((stars / 5) > 0))
                {
                    pos.Value = 6;
                }
                else if (succ && ((stars / 5) == 0))
                {
                    pos.Value = stars;
                }
            }
            this.fsm.SendEvent("StarGo");
            // The buttons stay greyed until waitUntilEffectDone restores them or the run
            // continues.
            this.upstar_btn.interactable = false;
            SingletonFactory<UIManager>.Instance.SetGriphicsGrey(this.upstar_btn.targetGraphic, true);
            SingletonFactory<UIManager>.Instance.SetGriphicsGrey(this.upstar2_btn.targetGraphic, true);
            if (succ)
            {
                ArtFontEffectUIView.OpenAndShowArtFontEffectUIView(EArtFontEffectKind.shengxingchenggong);
            }
            else
            {
                ArtFontEffectUIView.OpenAndShowArtFontEffectUIView(EArtFontEffectKind.shengxingshibai);
            }
        }

        private void set_btn_OnClick()
        {
            if (!this.isUntilSucc)
            {
                // The auto-target setup is requested through an event, and only when no run is
                // active.
                SingletonFactory<EventManager>.Instance.DispatchEvent("EquipmentsUIView_EvtAddAutoStarUI", null, null);
            }
        }

        public void showSkillActive(EquipsMediator.EquipServerData esd_)
        {
            // Announces activations only when the star has risen since the last call, so repeated
            // or lower stars show nothing.
            if (this.preStar >= esd_.star)
            {
                return;
            }
            this.preStar = esd_.star;
            List<EquipStarTalent> talentsByStarLv = esd_.starModule.getTalentsByStarLv(esd_.star);
            if (talentsByStarLv.Count != 0)
            {
                // For every talent at the new star, a Talent-type entry shows its description, and
                // each entry also shows an activation line for the star.
                for (int i = 0; i < talentsByStarLv.Count; i++)
                {
                    if (talentsByStarLv[i].skillType == Game.ESkillType.Talent)
                    {
                        FloatingMessageUtil.ShowPropChangeInformation(WaterGameConst.ChangeTextColor(TextColorType.green, talentsByStarLv[i].Desc, true));
                    }
                    FloatingMessageUtil.ShowPropChangeInformation(WaterGameConst.ChangeTextColor(TextColorType.green, string.Format(CodeTextData.AUTOSTR("{0}激活"), EquipStarModule.getColorText(esd_.star)), true));
                }
            }
        }

        public void stop_btn_OnClick()
        {
            this.isUntilSucc = false;
            this.upStarVisiable();
        }

        private void upstar_btn_OnClick()
        {
            // A manual press clears the run flag and sends one upgrade for the shown uid.
            this.isUntilSucc = false;
            this.stars = 1;
            this.UpStar();
        }

        private void upstar2_btn_OnClick()
        {
            // The flag is set before ValidateAll, so a failing check clears it again.
            // upStarVisiable then shows the matching button state either way.
            this.isUntilSucc = true;
            EquipsMediator.EquipServerData equipServerDataByUid = Role.Instance.equip.GetEquipServerDataByUid(Role.Instance.equip.ShowUid);
            if (this.ValidateAll())
            {
                Role.Instance.equip.UpgradeEquipments(equipServerDataByUid.uid, this.pick_tgl.isOn);
            }
            else
            {
                this.isUntilSucc = false;
            }
            this.upStarVisiable();
        }

        private void UpStar()
        {
            if (this.ValidateAll())
            {
                Role.Instance.equip.UpgradeEquipments(Role.Instance.equip.ShowUid, this.pick_tgl.isOn);
                // After sending, the mediator's WFS_Upgrade is started. The auto path in
                // upstar2_btn_OnClick and ContinueUpStar does not start it.
                Role.Instance.equip.WFS_Upgrade.Start(null, true);
            }
        }

        private bool ValidateAll()
        {
            // Checks run in order and stop at the first failure: required items (the first item's
            // get-way view opens), the protection item when pick_tgl is on, gold, then equipment
            // level, which shows a message box instead.
            EquipsMediator.EquipServerData equipServerDataByUid = Role.Instance.equip.GetEquipServerDataByUid(Role.Instance.equip.ShowUid);
            if (!equipServerDataByUid.ValidateUpStrItem())
            {
                equipServerDataByUid.starModule.GetUpStrReqItem()[0].ShowGetWayView();
                return false;
            }
            if (this.pick_tgl.isOn && !this.reprot.isMeetTheNeed)
            {
                this.reprot.ShowGetWayView();
                return false;
            }
            if (!equipServerDataByUid.ValidateUpStrMoney())
            {
                equipServerDataByUid.GetReqGold().ShowGetWayView();
                return false;
            }
            if (!equipServerDataByUid.ValidateUpStrLevel())
            {
                MessageBoxUtils.ShowMessgeBox(CodeTextData.AUTOSTR("升星失败：装备等级未满足要求！"));
                return false;
            }
            return true;
        }

        private void upStarVisiable()
        {
            // During a run the single-step button is disabled and both star buttons are greyed,
            // and stop_btn takes the place of upstar2_btn.
            this.upstar_btn.interactable = !this.isUntilSucc;
            SingletonFactory<UIManager>.Instance.SetGriphicsGrey(this.upstar_btn.targetGraphic, this.isUntilSucc);
            SingletonFactory<UIManager>.Instance.SetGriphicsGrey(this.upstar2_btn.targetGraphic, this.isUntilSucc);
            this.stop_btn.Visible(this.isUntilSucc);
            this.upstar2_btn.Visible(!this.isUntilSucc);
            // The Canvas is created once with override sorting, so the stop button can draw above
            // other UI. Its sorting order is 1000 during a run and 10 otherwise.
            if (this.stop_btn_Canvas == null)
            {
                this.stop_btn_Canvas = this.stop_btn.gameObject.AddComponent<Canvas>();
                this.stop_btn_FixCanvas = this.stop_btn.gameObject.AddComponent<FixCanvasRefresh>();
                this.stop_btn.gameObject.AddComponent<GraphicRaycaster>();
                this.stop_btn_FixCanvas.setOverrideSorting(true);
            }
            if (this.isUntilSucc)
            {
                this.stop_btn_Canvas.sortingOrder = 1000;
            }
            else
            {
                this.stop_btn_Canvas.sortingOrder = 10;
            }
        }

        public void visiableControl(EquipsMediator.EquipServerData esd_)
        {
            // At max star the requirement list, button row and talent text are hidden and the max
            // label is shown; otherwise the reverse.
            if (esd_.starModule.isMaxStar)
            {
                this.reqItem_panel.gameObject.SetActive(false);
                this.btn2_panel.Visible(false);
                this.max2_lbl.Visible(true);
                this.skill_txt.Visible(false);
            }
            else
            {
                this.reqItem_panel.gameObject.SetActive(true);
                this.btn2_panel.Visible(true);
                this.max2_lbl.Visible(false);
                this.skill_txt.Visible(true);
            }
        }

        private void waitUntilEffectDone()
        {
            // Runs when equipStarCompleted fires. With no run active it re-enables the buttons and
            // resets the target to the next star. During a run it hands over to ContinueUpStar.
            if (!this.isUntilSucc)
            {
                this.upstar_btn.interactable = true;
                SingletonFactory<UIManager>.Instance.SetGriphicsGrey(this.upstar_btn.targetGraphic, false);
                SingletonFactory<UIManager>.Instance.SetGriphicsGrey(this.upstar2_btn.targetGraphic, false);
                this._esd.starModule.targetStars = this._esd.nextStar;
                this.set_btn.interactable = true;
                SingletonFactory<UIManager>.Instance.SetGriphicsGrey(this.set_btn.targetGraphic, false);
            }
            else
            {
                this.ContinueUpStar();
            }
        }
    }
}
