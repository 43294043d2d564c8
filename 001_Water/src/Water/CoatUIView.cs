/*
 * Shows one hero's four coats with a level panel and a star panel, starting from the coat passed
 * to InitUIView. The four icons are filled by index from the hero's treasure module, and tab
 * clicks change the selected coat by that same index. The selected coat's simulation callbacks are
 * rebound to this view on every change, so exp and level-up previews refresh the panels. Event,
 * bag and gold subscriptions made in InitUIView are removed in Dispose, and each refresh routes to
 * the icons, the two panels and the tab red dots.
 */
using GameBase;
using System.Collections.Generic;
using TMPro;
using UnityEngine.UI.Extensions;

namespace Water
{
    /// <summary>
    /// 法宝ui
    /// </summary>
    public class CoatUIView : BaseView
    {
        private CoatLevelModule lvup_panel;                        //升级内容
        private CoatStarModule starup_panel;                        //升阶内容
        private UITabPageCom bg_itemsell_img;
        private UITabCom subtabs_panel;
        private List<CoatIcon> coats;

        private CoatServerData coat;

        public CoatUIView()
        {

        }

        public override void InitUIView(object param_)
        {
            base.InitUIView(param_);
            // param_ must be a CoatServerData whose hsd.treasureModule supplies the coats for the
            // four icons.
            coat = param_ as CoatServerData;
            lvup_panel = getUIComponent<CoatLevelModule>("lvup_panel");
            starup_panel = getUIComponent<CoatStarModule>("starup_panel");
            bg_itemsell_img = getUIComponent<UITabPageCom>("bg_itemsell_img");
            subtabs_panel = getUIComponent<UITabCom>("subtabs_panel");
            coats = new List<CoatIcon>();
            coats.Add(getUIComponent<CoatIcon>("coat1_img"));
            coats.Add(getUIComponent<CoatIcon>("coat2_img"));
            coats.Add(getUIComponent<CoatIcon>("coat3_img"));
            coats.Add(getUIComponent<CoatIcon>("coat4_img"));
            for (int i = 0; i < coats.Count; i++)
            {
                // Icon i shows the coat whose idx is i; idx comes from the sorted order that
                // InitCoats assigns.
                coats[i].ShowCoat(coat.hsd.treasureModule.GetCoatByIndex(i));
                coats[i].DisableSelfButton(false);
            }
            // this.coat must be set before SelectCoat, because a closed coat makes it reset the
            // tab to this.coat.idx.
            coat = param_ as CoatServerData;
            SelectCoat(coat);
            // The tab is set before selectCallBack is subscribed, so this first selection does not
            // run TabsClick.
            subtabs_panel.SelectTabIndex = coat.idx;
            subtabs_panel.selectCallBack += TabsClick;
            SingletonFactory<EventManager>.Instance.AddEventListener(CoatServerData.EvtCoatStarUpComplete, RefreshStarUp);//法宝星级发生变化事件
            SingletonFactory<EventManager>.Instance.AddEventListener(CoatServerData.EvtCoatLevelUpComplete, RefreshLevelUp);//法宝等级发生变化事件
            // EvtCoatOneKeyUpComplete has two handlers: one refreshes progress and one refreshes
            // the level.
            SingletonFactory<EventManager>.Instance.AddEventListener(CoatServerData.EvtCoatOneKeyUpComplete, RefreshSimulExpAdd);//一键法宝经验增加事件
            SingletonFactory<EventManager>.Instance.AddEventListener(CoatServerData.EvtCoatOneKeyUpComplete, RefreshLevelUp);//一键法宝升级等级发生变化事件
            SingletonFactory<EventManager>.Instance.AddEventListener("EvtShowItemGetView", showGetItemView);
            SingletonFactory<EventManager>.Instance.AddEventListener("RoleBaseInfoMediator.RoleBaseInfo_Update", ReddotCheck);
            // Bag and gold changes both refresh the exp foods, the one-key module and the star
            // materials.
            Role.Instance.bag.ItemInfoChange += RefreshItemUpdate;
            Role.Instance.baseInfo.onGoldChange += RefreshGoldChange;
        }

        public override void Dispose()
        {
            subtabs_panel.selectCallBack -= TabsClick;//点击切换事件
            // Clearing the callbacks stops the current coat from calling into this view after
            // Dispose.
            coat.simulExpAddComplete = null;
            coat.simulLevelUpComplete = null;
            SingletonFactory<EventManager>.Instance.RemoveEventListener(CoatServerData.EvtCoatStarUpComplete, RefreshStarUp);//法宝星级发生变化事件
            SingletonFactory<EventManager>.Instance.RemoveEventListener(CoatServerData.EvtCoatLevelUpComplete, RefreshLevelUp);//法宝等级发生变化事件
            SingletonFactory<EventManager>.Instance.RemoveEventListener(CoatServerData.EvtCoatOneKeyUpComplete, RefreshSimulExpAdd);//一键法宝经验增加事件
            SingletonFactory<EventManager>.Instance.RemoveEventListener(CoatServerData.EvtCoatOneKeyUpComplete, RefreshLevelUp);//一键法宝等级发生变化事件
            SingletonFactory<EventManager>.Instance.RemoveEventListener("EvtShowItemGetView", showGetItemView);
            SingletonFactory<EventManager>.Instance.RemoveEventListener("RoleBaseInfoMediator.RoleBaseInfo_Update", ReddotCheck);
            Role.Instance.bag.ItemInfoChange -= RefreshItemUpdate;
            Role.Instance.baseInfo.onGoldChange -= RefreshGoldChange;
            base.Dispose();
        }

        private void showGetItemView(object sender, WaterEventArgs args)
        {
            ReqContentBase item = sender as ReqContentBase;
            // sender must be a ReqContentBase; its GetWayUIType picks the sub UI, and sender is
            // passed to it as data.
            AddSubUI(item.GetWayUIType(), null, sender);
        }

        private void TabsClick(int tabIndex)
        {
            SelectCoat(coat.hsd.treasureModule.GetCoatByIndex(tabIndex));
        }

        private void ReddotCheck()
        {
            for(int i = 0; i<coats.Count; i++)
            {
                coats[i].ReddotCheck();
            }
            // Handle 33000004 (IsCanUpgrade) marks tab 0 and handle 33000003 (IsCanStarUp) marks
            // tab 1.
            RedDotReminderHandle.RedDotHandle(coat.IsCanRedDotReminder(33000004), bg_itemsell_img.tab_panel.GetChild(0));
            RedDotReminderHandle.RedDotHandle(coat.IsCanRedDotReminder(33000003), bg_itemsell_img.tab_panel.GetChild(1));
        }

        private void SelectCoat(CoatServerData coat)
        {
            // A closed coat only shows notice 10418 with its openLv and moves the tab back to the
            // current coat; nothing else changes.
            if (!coat.IsOpen)
            {
                GameShowNoticeUtil.ShowFormatMsgByCodeID(10418, null, coat.openLv);
                this.subtabs_panel.SelectTabIndex = this.coat.idx;
                return;
            }
            // ResetCoat runs first so that RefreshLevelUp and both panels read the newly selected
            // coat.
            ResetCoat(coat);
            RefreshLevelUp();
            this.lvup_panel.RefreshLevelModule(coat);
            this.starup_panel.RefreshStarModule(coat);
        }

        public void ResetCoat(CoatServerData aterData)
        {
            // The old coat's callbacks are cleared before rebinding, which also keeps a reselect
            // of the same coat from adding its handlers twice.
            if (coat != null)
            {
                coat.simulExpAddComplete = null;
                coat.simulLevelUpComplete = null;
            }
            coat = aterData;
            ResetExpCallBack();
            ReddotCheck();
        }

        public void ResetExpCallBack()
        {
            // An exp preview refreshes the progress bar and the food and material lists; a
            // level-up preview refreshes the level.
            coat.simulExpAddComplete += RefreshSimulExpAdd;
            coat.simulExpAddComplete += RefreshItemUpdate;
            coat.simulLevelUpComplete += RefreshLevelUp;
        }

        private void RefreshCoatByID(CoatServerData coat)
        {
            for(int i=0; i<coats.Count; i++)
            {
                // Only the icon whose coat has the same id is updated, and then all red dots are
                // checked again.
                if(coats[i].coat.id == coat.id)
                {
                    coats[i].UpdateCoat(coat);
                }
            }
            ReddotCheck();
        }

        public void RefreshLevelUp()
        {
            RefreshCoatByID(coat);
            this.lvup_panel.RefreshLevelUp(coat);
            // Every level refresh also dispatches the team GS update event.
            SingletonFactory<EventManager>.Instance.DispatchEvent("PartnerMediator.Team_NeedUpdateGS", null);
        }

        public void RefreshStarUp()
        {
            RefreshCoatByID(coat);
            this.starup_panel.RefreshStarModule(coat);
        }

        public void RefreshSimulExpAdd()
        {
            this.lvup_panel.RefreshProgress(coat);
        }

        public void RefreshItemUpdate()
        {
            this.lvup_panel.RefreshExpFood();//直接刷新吃的食物
            this.lvup_panel.RefreshOneKeyUpgradeModule(coat);
            this.starup_panel.RefreshUpStarMaterial(coat);
        }

        public void RefreshGoldChange()
        {
            // Does the same work as RefreshItemUpdate, because gold limits both the foods and the
            // star materials.
            this.lvup_panel.RefreshExpFood();//直接刷新吃的食物
            this.lvup_panel.RefreshOneKeyUpgradeModule(coat);
            this.starup_panel.RefreshUpStarMaterial(coat);
        }
    }
}
