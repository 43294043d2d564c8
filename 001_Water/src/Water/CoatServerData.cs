/*
 * Keeps one coat's client-side state for a hero (level, star, and exp inside the current level)
 * together with its TalismanCoatData config, and answers the questions the coat screens ask about
 * it. InitCoats builds up to four of these objects per talisman from TalismanAdvData rows, sorts
 * them by Coat_Id and numbers them through idx. Update writes new values and dispatches change
 * events, while the request methods only send protocol messages and leave local state untouched.
 * Main and addition properties are created on first use and take their base values from the level
 * and star state objects. The check methods combine config rows, bag counts and gold to drive red
 * dots and the one-key gold cost, and SimulateUplevelWithExp advances level and exp locally,
 * reporting through two callbacks.
 */
using GameBase;
using System;
using System.Collections.Generic;
using Water.Config;
using System.Collections;
using Protocol.C2S;
using GameBase.Protocol;

namespace Water
{
    /// <summary>
    /// 法宝服务器数据
    /// </summary>
    public class CoatServerData : BaseServerData, IComparable<CoatServerData>
    {
        /// <summary>
        /// Event names go through EventManager; within this class only the level one is dispatched
        /// (from Update), and CoatUIView listens for all three.
        /// </summary>
        public const string EvtCoatLevelUpComplete = "EvtCoatLevelUpComplete";//法宝等级提升
        public const string EvtCoatStarUpComplete = "EvtCoatStarUpComplete";//法宝星级提升
        public const string EvtCoatOneKeyUpComplete = "EvtCoatOneKeyUpComplete";//一键增加法宝经验
        //store data
        public int id = -1;
        /// <summary>
        /// Level and star are WaterStateInt rather than plain ints so that property objects can be
        /// attached to them with AddStateDependency in GetMainPropNum and GetAdditionPropNum.
        /// </summary>
        private WaterStateInt level = new WaterStateInt();
        private WaterStateInt star = new WaterStateInt();
        public HeroServerData hsd;
        public Config.TalismanCoatData Config;
        /// <summary>
        /// Invoked directly by SimulateUplevelWithExp; CoatUIView sets these on the selected coat
        /// and clears them on reselect and Dispose.
        /// </summary>
        public Action simulExpAddComplete;
        public Action simulLevelUpComplete;
        /// <summary>
        /// Progress within the current level, measured against GetLevelUpReqExp(), which is the
        /// requirement of the next level's row.
        /// </summary>
        private int exp;//当前法宝经验(在当前等级下的经验)
        /// <summary>
        /// 索引
        /// </summary>
        public int idx;
        /// <summary>
        /// Treasure advance needed before IsOpen turns true; InitCoats fills it from the
        /// TalismanAdvData row's Level.
        /// </summary>
        public int openLv;
        /// <summary>
        /// 主属性
        /// </summary>
        private WaterPropertyBaseProp<float> mainProp;
        private WaterPropertyBaseProp<float> AdditionProp;
        /// <summary>
        /// Shared by all instances: filled on the first GetAllAddExpFoods call and reused
        /// afterwards.
        /// </summary>
        private static List<ReqExpItem> GetAllAddExpFoods_result;

        public CoatServerData(int id, int openLv, HeroServerData hsd)
        {
            this.openLv = openLv;
            this.hsd = hsd;
            this.id = id;
            this.Config = Water.Config.TalismanCoatData.GetData((uint)id);
        }

        public int Level
        {
            get { return level.Value; }
            set { level.Value = value; }
        }

        public int NextLevel
        {
            get
            {
                // Clamped so that at CoatMaxLevel this returns the level itself, and
                // GetLevelUpReqExp() then reads the max-level row instead of a row beyond it.
                if (this.level.Value >= WaterGameConst.CoatMaxLevel)
                {
                    return WaterGameConst.CoatMaxLevel;
                }
                return this.level.Value + 1;
            }
        }

        public int Star
        {
            get { return star.Value; }
            set { this.star.Value = value; }
        }

        public int NextStar
        {
            get
            {
                // At CoatMaxStar this returns CoatMaxStar itself, so a default
                // GetStarUpCostConfig() call looks up the max-star row.
                if (star.Value == WaterGameConst.CoatMaxStar) return WaterGameConst.CoatMaxStar;
                return star.Value + 1;
            }
        }

        public int Exp
        {
            get { return exp; }
            set { exp = value; }
        }

        public string Name
        {
            get
            {
                return Config.Name;
            }
        }

        public string NameWithTreasure
        {
            get
            {
                // Joins the treasure's coloured, advance-tagged name and this coat's name with a
                // middle dot.
                return string.Format("{0}·{1}", hsd.treasureModule.NameWithColorAndAdv, Name);
            }
        }

        public string IconUrl
        {
            get
            {
                return UIAssetPath.GetCoatFullPath(Config.Icon);
            }
        }

        /// <summary>
        /// 是否激活
        /// </summary>
        public bool IsOpen
        {
            get
            {
                // Both conditions are needed: a real id and a treasure advance of at least openLv;
                // e.g. openLv 3 with Advance 2 is closed, and Advance 3 is open.
                if (id == -1 || hsd.treasureModule.Advance < openLv) return false;
                return true;
            }
        }

        #region 自定义方法

        /// <summary>
        /// Orders ascending by the config's Coat_Id, which is the order List.Sort uses in
        /// InitCoats; the result is never 0, so equal ids compare as greater.
        /// </summary>
        public int CompareTo(CoatServerData coat)
        {
            if (this.Config.Coat_Id < coat.Config.Coat_Id) return -1;
            return 1;
        }

        public static List<CoatServerData> InitCoats(Config.TalismanData config, HeroServerData hsd)
        {
            List<CoatServerData> list = new List<CoatServerData>();
            int idx = 0;
            // Rows are taken in the enumeration order of TalismanAdvData.Load(); only rows of this
            // talisman with a nonzero CoatId count, each becoming a coat that opens at the row's
            // Level, and the scan stops once four have been collected.
            foreach(var item in Water.Config.TalismanAdvData.Load())
            {
                if (item.Value.AdvId == config.Talisman_Id)
                {
                    if (item.Value.CoatId != 0)
                    {
                        list.Add(new CoatServerData((int)item.Value.CoatId, (int)item.Value.Level, hsd));
                        idx++;
                        if(idx == 4)
                        {
                            break;
                        }
                    }
                }
            }
            // idx is assigned after sorting, so it is the coat's position in Coat_Id order;
            // CoatUIView uses it as the tab index.
            list.Sort();
            idx = 0;
            for (; idx<list.Count; idx++)
            {
                list[idx].idx = idx;
            }
            return list;
        }

        //更新数据
        public void Update(int level, int star, int exp)
        {
            // Each field is written only when it differs: a level change dispatches
            // EvtCoatLevelUpComplete, a star change dispatches the team GS update event, and exp
            // is stored without any event.
            if (this.level.Value != level)
            {
                this.level.Value = level;
                SingletonFactory<EventManager>.Instance.DispatchEvent(EvtCoatLevelUpComplete, null);
            }

            if (this.star.Value != star)
            {
                this.star.Value = star;
                SingletonFactory<EventManager>.Instance.DispatchEvent("PartnerMediator.Team_NeedUpdateGS", null);
            }

            if (this.exp != exp)
            {
                this.exp = exp;
            }
        }

        /// <summary>
        /// 获取主属性
        /// </summary>
        /// <returns></returns>
        public WaterPropertyBaseProp<float> GetMainProp()
        {
            // Built once. Its base value comes from GetMainPropNum, and the treasure module's
            // property of the same type is attached to it through AddStateDependency.
            if (mainProp == null)
            {
                mainProp = new WaterPropertyBaseProp<float>((EPropertyType)Config.MainProp);
                mainProp.CalcBasePropCB = GetMainPropNum;
                mainProp.AddStateDependency(hsd.treasureModule.GetPropByType(mainProp.type));
            }
            return mainProp;
        }

        private float GetMainPropNum(WaterPropertyBaseProp<float> p)
        {
            // The property is attached to level each time its base is calculated, and the base is
            // then the grow value at the current level.
            level.AddStateDependency(p);
            return GetMainPropWithLevel(-1).PropValue;
        }

        /// <summary>
        /// 某个等级能获得的主属性
        /// </summary>
        /// <param name="lv"></param>
        /// <returns></returns>
        public GrowPropVO GetMainPropWithLevel(int lv = -1)
        {
            // -1 stands for the current Level; the value is a GrowPropVO from the main prop's
            // config with a base of 0 and the MainGrow rate at lv.
            if (lv == -1) lv = Level;
            return new GrowPropVO(PropConfigData.GetData((uint)Config.MainProp), 0, Config.MainGrow, lv);
        }

        /// <summary>
        /// 获取附加属性
        /// </summary>
        /// <returns></returns>
        public WaterPropertyBaseProp<float> GetAdditionProp()
        {
            if (AdditionProp == null)
            {
                // Unlike the main prop, no treasure-module property is attached here; the base
                // depends only on star through GetAdditionPropNum.
                AdditionProp = new WaterPropertyBaseProp<float>((EPropertyType)Config.SubProp);
                AdditionProp.CalcBasePropCB = GetAdditionPropNum;
            }
            return AdditionProp;
        }

        public float GetAdditionPropNum(WaterPropertyBaseProp<float> p)
        {
            star.AddStateDependency(p);
            return GetAdditionPropWithStar(-1).PropValue;
        }

        public PropVO GetAdditionPropWithStar(int star = -1)
        {
            if (star == -1)
            {
                star = Star;
            }
            // Star 0 gives the sub prop with a value of 0; otherwise the value is the star's
            // SubNum column.
            if (star == 0)
            {
                return new PropVO(PropConfigData.GetData((uint)Config.SubProp), 0);
            }
            return new PropVO(PropConfigData.GetData((uint)Config.SubProp), GetTalismanCoatDataValue(Config, star));
        }

        /// <summary>
        /// 获取根据对应属性类型获得该属性的总值
        /// </summary>
        /// <param name="type_"></param>
        /// <returns></returns>
        public float GetPropByType(EPropertyType type_)
        {
            // The main and addition values are checked separately, so if both have the requested
            // type their values are added together; a type matching neither gives 0.
            float value = 0;
            var mainProp = GetMainProp();
            if (type_ == mainProp.type)
            {
                value += mainProp.GetValue();
            }
            var subProp = GetAdditionProp();
            if (type_ == subProp.type)
            {
                value += subProp.GetValue();
            }
            return value;
        }

        /// <summary>
        /// Maps star n to column SubNumn for n from 1 to 30, e.g. star 3 gives SubNum3; any other
        /// star gives 0.
        /// </summary>
        private int GetTalismanCoatDataValue(Water.Config.TalismanCoatData config_, int star)
        {
            if (star == 1) { return config_.SubNum1; }
            if (star == 2) { return config_.SubNum2; }
            if (star == 3) { return config_.SubNum3; }
            if (star == 4) { return config_.SubNum4; }
            if (star == 5) { return config_.SubNum5; }
            if (star == 6) { return config_.SubNum6; }
            if (star == 7) { return config_.SubNum7; }
            if (star == 8) { return config_.SubNum8; }
            if (star == 9) { return config_.SubNum9; }
            if (star == 10) { return config_.SubNum10; }
            if (star == 11) { return config_.SubNum11; }
            if (star == 12) { return config_.SubNum12; }
            if (star == 13) { return config_.SubNum13; }
            if (star == 14) { return config_.SubNum14; }
            if (star == 15) { return config_.SubNum15; }
            if (star == 16) { return config_.SubNum16; }
            if (star == 17) { return config_.SubNum17; }
            if (star == 18) { return config_.SubNum18; }
            if (star == 19) { return config_.SubNum19; }
            if (star == 20) { return config_.SubNum20; }
            if (star == 21) { return config_.SubNum21; }
            if (star == 22) { return config_.SubNum22; }
            if (star == 23) { return config_.SubNum23; }
            if (star == 24) { return config_.SubNum24; }
            if (star == 25) { return config_.SubNum25; }
            if (star == 26) { return config_.SubNum26; }
            if (star == 27) { return config_.SubNum27; }
            if (star == 28) { return config_.SubNum28; }
            if (star == 29) { return config_.SubNum29; }
            if (star == 30) { return config_.SubNum30; }
            return 0;
        }

        #endregion

        #region 服务器业务

        //使用经验增加道具
        public void UseAddExpItem(int itemId, int num)
        {
            // Only sends the use-item request; level, exp and events change when new values reach
            // Update.
            CS_TALISMAN_COAT_UP send = new CS_TALISMAN_COAT_UP();
            send.hero_uid = hsd.Uid;
            send.coat_id = id;
            send.item_id = itemId;
            send.item_qty = num;
            ProtocolProxy.Instance.SendProtocol(send);
        }

        //法宝提升星阶（皇阶）
        public void UpStarCoat()
        {
            CS_TALISMAN_COAT_STAR_UP _send = new CS_TALISMAN_COAT_STAR_UP();
            _send.coat_id = id;
            _send.hero_uid = hsd.Uid;//英雄Uid
            ProtocolProxy.Instance.SendProtocol(_send);
            // The star-up and one-key requests show the wait-for-server indicator; the item
            // request above does not.
            Role.Instance.hero.waitForServer.ShowWaitServer();
        }

        //一键提升法宝等级
        public void OneKeyUpgrade()
        {
            CS_TALISMAN_COAT_ONE_KEY_UP _send = new CS_TALISMAN_COAT_ONE_KEY_UP();
            _send.coat_id = id;
            _send.hero_uid = hsd.Uid;//英雄Uid
            ProtocolProxy.Instance.SendProtocol(_send);
            Role.Instance.hero.waitForServer.ShowWaitServer();
        }

        #endregion

        #region 条件判断

        public int GetLevelUpReqExp(int lv = -1)
        {
            // Defaults to NextLevel, so the requirement to go from level L to L+1 is
            // TalismanCoatExp of row L+1; any lv above the cap reads the CoatMaxLevel row.
            if (lv == -1) lv = NextLevel;
            if (lv >= WaterGameConst.CoatMaxLevel) lv = WaterGameConst.CoatMaxLevel;
            return Water.Config.LevelConfigData.GetData((uint)lv).TalismanCoatExp;
        }

        /// <summary>
        /// 模拟法宝计算
        /// </summary>
        public void SimulateUplevelWithExp(int Exp)
        {
            // Writes Level and exp on this object itself. It spends Exp level by level, but never
            // past the player's level: at that level the bar is filled to the requirement and the
            // remainder is dropped. Example: Level 5, player level 10, exp 30, Exp 250, and each
            // requirement 100; 70 finishes level 5 (Level 6, 180 left), 100 more gives Level 7 (80
            // left), and 80 stays as exp, then both callbacks fire.
            var preLevel = Level;
            int _Exp = Exp;
            int Req = GetLevelUpReqExp();
            if (_Exp + this.exp >= Req)//足够升级时
            {
                // At the player's level, the hero max level resets exp to 0 and falls through to
                // the loop; below it, the bar is filled to Req and only the exp callback fires.
                if (preLevel == Role.Instance.baseInfo.level)//首先判断是不是满级
                {
                    if (preLevel >= WaterGameConst.HeroMaxLevel)//最大等级
                    {
                        exp = 0;
                    }
                    else//未满级，已经添加完经验
                    {
                        exp = Req;
                        simulExpAddComplete();
                        return;
                    }
                }
                else
                {
                    // Pays for the rest of the current level out of the added exp before the loop
                    // spends whole levels.
                    _Exp -= Req - exp;//剩余经验
                    Level += 1;
                    exp = 0;
                }
            }
            while (_Exp != 0 && Level <= Role.Instance.baseInfo.level)
            {
                Req = GetLevelUpReqExp();
                if (_Exp >= Req)
                {
                    _Exp -= Req;//剩余经验
                    // Once Level equals the player's level, the next affordable requirement fills
                    // the bar instead of raising Level, and the method returns with the leftover
                    // exp unused.
                    if (Level < Role.Instance.baseInfo.level)
                    {
                        Level += 1;
                    }
                    else//已达到当前玩家等级
                    {
                        exp += Req;
                        simulExpAddComplete();
                        if (Level - preLevel > 0)
                        {
                            simulLevelUpComplete();
                        }
                        return;
                    }
                }
                else
                {
                    // Exp that cannot pay for another level stays as progress, and setting _Exp to
                    // 0 ends the loop.
                    exp += _Exp;
                    _Exp = 0;
                }
            }
            simulExpAddComplete();
            if (Level - preLevel > 0)
            {
                simulLevelUpComplete();
            }
        }

        /// <summary>
        /// Returns the first TalismanCoatCostData row whose CostId is this coat's StarCost and
        /// whose StarLevel equals star (the next star by default), or null when none matches.
        /// </summary>
        public TalismanCoatCostData GetStarUpCostConfig(int star = -1)
        {
            if (star == -1)
            {
                star = NextStar;
            }
            foreach (var item in TalismanCoatCostData.Load())
            {
                if (item.Value.CostId == Config.StarCost && item.Value.StarLevel == star)
                {
                    return item.Value;
                }
            }
            return null;
        }

        public List<ReqContentBase> GetUpStarMaterials(int star = -1)
        {
            List<ReqContentBase> list = new List<ReqContentBase>();
            var cost = GetStarUpCostConfig(star);
            // Each of the three item slots is listed only when its id is nonzero, so the list
            // holds zero to three ReqItem entries.
            if (cost.ReqItem1 != 0)
            {
                list.Add(new ReqItem(cost.ReqItem1, cost.ItemNum1));
            }
            if (cost.ReqItem2 != 0)
            {
                list.Add(new ReqItem(cost.ReqItem2, cost.ItemNum2));
            }
            if (cost.ReqItem3 != 0)
            {
                list.Add(new ReqItem(cost.ReqItem3, cost.ItemNum3));
            }
            return list;
        }

        public int GetStarUpReqGold(int star = -1)
        {
            if (star == -1)
            {
                star = NextStar;
            }
            return GetStarUpCostConfig(star).ReqMoney;
        }

        public ReqItem GetReqGold()
        {
            // Wraps the next star's gold cost as a ReqItem with the GOLD item id.
            return new ReqItem((int)SpecialItemID.GOLD, GetStarUpReqGold());
        }

        public bool IsCanRedDotReminder(int handleId_, object param_ = null)
        {
            var flag = false;
            // Handle 0 means either action is available; the two numbered handles check one action
            // each, and any other handle gives false.
            switch (handleId_)
            {
                case 0:
                    flag = (this.IsCanStarUp() || this.IsCanUpgrade());
                    break;
                case 33000003:
                    flag = this.IsCanStarUp();
                    break;
                case 33000004:
                    flag = this.IsCanUpgrade();
                    break;
            }
            return flag;
        }

        public bool IsCanStarUp()
        {
            bool flag = false;
            if (IsOpen)
            {
                if (Star < WaterGameConst.CoatMaxStar)
                {
                    //doing check
                    if (GetStarUpCostConfig() != null && Role.Instance.baseInfo.IsGoldMeetIneed(GetStarUpReqGold(), false) == true)
                    {
                        flag = true;
                        // Below the max star Star + 1 equals NextStar, so this reads the same row
                        // as the gold check above.
                        var cost = GetStarUpCostConfig(Star + 1);
                        if (cost != null)
                        {
                            if (cost.ReqItem1 != 0)
                            {
                                // The item checks run in slot order and stop at the first
                                // shortfall, because later slots are checked only while flag is
                                // still true.
                                flag = Role.Instance.bag.isEnoughItem(cost.ReqItem1, cost.ItemNum1);
                            }
                            if (flag == true && cost.ReqItem2 != 0)
                            {
                                flag = Role.Instance.bag.isEnoughItem(cost.ReqItem2, cost.ItemNum2);
                            }
                            if (flag == true && cost.ReqItem3 != 0)
                            {
                                flag = Role.Instance.bag.isEnoughItem(cost.ReqItem3, cost.ItemNum3);
                            }
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                }
                else
                {
                    flag = false;
                }
            }
            return flag;

        }

        public bool IsCanUpgrade()
        {
            bool flag = false;
            if (IsOpen)
            {
                if (Level < WaterGameConst.CoatMaxLevel)
                {
                    // Checks only the exp still needed for the next level: foods are taken in list
                    // order, each up to ceil(left / food exp) but no more than owned, and gold is
                    // checked against the running cost after each food.
                    var pAllFood = GetAllAddExpFoods();
                    flag = true;
                    //doing check
                    long leftExp = GetLevelUpReqExp();
                    leftExp -= Exp;//剩余还需经验
                    // A bar that is already full gives false.
                    if (leftExp <= 0) return false;
                    long totalCostNum = 0;
                    for (int i = 0; i < pAllFood.Count; i++)
                    {
                        if (leftExp > 0)
                        {
                            // Rounds up, e.g. 250 left with food exp 100 needs 3; if only 2 are
                            // owned, 2 are counted and 50 stays left for the next food.
                            var num = leftExp / pAllFood[i].exp;
                            var left = leftExp % pAllFood[i].exp;
                            if (left > 0) num += 1;
                            if (pAllFood[i].OwnNum < num)
                            {
                                num = pAllFood[i].OwnNum;
                            }
                            totalCostNum += num * pAllFood[i].costNum;
                            if (Role.Instance.baseInfo.IsGoldMeetIneed(totalCostNum, false) == false)
                            {
                                return false;
                            }
                            leftExp -= num * pAllFood[i].exp;
                        }
                        else
                        {
                            flag = true;
                            break;
                        }
                    }
                    // Any exp still left once every food is counted means the owned foods cannot
                    // finish the level.
                    if (leftExp > 0)
                    {
                        flag = false;
                    }
                }
            }
            return flag;
        }

        public static IList<ReqExpItem> GetAllAddExpFoods()
        {
            if (GetAllAddExpFoods_result == null)
            {
                // A fixed list of four exp items, each costing gold; the list order matters,
                // because IsCanUpgrade takes foods first to last and GetOneKeyUpLevelGold takes
                // them last to first.
                GetAllAddExpFoods_result = new List<ReqExpItem>()
            {
              new ReqExpItem(10503001, 1, (int)SpecialItemID.GOLD),
              new ReqExpItem(10503002, 1, (int)SpecialItemID.GOLD),
              new ReqExpItem(10503003, 1, (int)SpecialItemID.GOLD),
              new ReqExpItem(10503004, 1, (int)SpecialItemID.GOLD)
            };
            }
            return GetAllAddExpFoods_result;
        }

        public long GetOneKeyUpLevelGold()
        {
            List<ReqExpItem> list = GetAllAddExpFoods() as List<ReqExpItem>;
            int roleLevel = Role.Instance.baseInfo.level;
            // Adds the remainder of the current level to the rows from Level + 2 through the
            // player's level + 1; e.g. Level 5 and player level 7 sums the rest of row 6 plus rows
            // 7 and 8, which is reaching level 7 with a full bar.
            int exp = GetLevelUpReqExp() -this.Exp;
            for (int i = this.Level + 2; i < (roleLevel + 2); i++)
            {
                exp += GetLevelUpReqExp(i);
            }
            long tottal = 0;
            long need = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].OwnNum > 0)
                {
                    tottal += (long)(list[i].OwnNum * list[i].exp);
                    need += (long)(list[i].OwnNum * list[i].costNum);
                }

            }
            // If all owned foods together give no more than the exp needed, every one of them
            // would be used, so the cost is the full cost of all owned foods.
            if (tottal <= exp)
            {
                return need;
            }
            need = 0;
            int j = 0;
            long m = 0;
            // Otherwise foods are spent from the last one back, each as floor(need / food exp)
            // capped by the owned count. One extra item of the current food is added when the
            // earlier foods together can no longer cover the remainder. Example: need 250, foods
            // with exp 10 and 100, owning 5 and 3: two of the 100 items leave 50, the five 10
            // items cover it, and the cost is 2 and 5 units.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                m = 0;
                j = exp / list[i].exp;
                if (j >= list[i].OwnNum)
                {
                    j = (int)list[i].OwnNum;
                }
                need += j * list[i].costNum;
                exp -= j * list[i].exp;
                for (int k = i - 1; k >= 0; k--)
                {
                    m += list[k].OwnNum * list[k].exp;
                }
                if (exp > m)
                {
                    exp -= list[i].exp;
                    need += list[i].costNum;
                }
                if (exp <= 0)
                {
                    break;
                }
            }
            return need;
        }
        #endregion
    }
}
