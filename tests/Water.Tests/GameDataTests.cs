/*
 * Tests the game data models against hand-built server messages and small CSV tables. It covers
 * the bag, hallow and hero stats, dependent property recalculation, red-dot reminders, equipment
 * enhance, advance and star-up checks, team slots, other players' details, avatars and talisman
 * coats. Tests unlink any Lua config and load only the columns they need. They then feed protocol
 * structs into the shared Role singleton and check the results directly or through the Lua
 * wrappers. Bag entries the tests add are removed, and every Lua manager is destroyed, in finally
 * blocks.
 */
using LuaInterface;
using Protocol.S2C;
using UnityEngine;
using Water.Config;
using Xunit;

namespace Water.Tests
{
    [Collection("Lua")]
    public class GameDataTests
    {
        // The role's mediators listen for server messages: the id table and the Facade come first, as in the game.
        internal static Role OnlineRole()
        {
            ProtocolTests.EnsureProtocolConf();
            // The Facade is built once and reused by later tests through its static Instance.
            if (Observers.Facade.Instance == null)
                new Observers.Facade().Awake();
            return Role.Instance;
        }

        [Fact]
        public void BagAnswersItemCountsFromTheItemsItWasGiven()
        {
            OnlineRole();
            ItemData.linkLuaConfig(null);
            // Both items have class 106, and all three stacks are later found under
            // HallowStrengthItem.
            ItemData.LoadFromContent("k_Item_Id,i_Class\n10503001,106\n10503002,106\n");
            var bag = new BagMediator();
            var mgr = new LuaScriptMgr();
            try
            {
                var add = new SC_ITEM_ADD();
                add.items.Add(new SC_ITEM_ADD.STRUCT_ITEM_INFO { uid = 1, id = 10503001, qty = 3 });
                add.items.Add(new SC_ITEM_ADD.STRUCT_ITEM_INFO { uid = 2, id = 10503001, qty = 4 });
                add.items.Add(new SC_ITEM_ADD.STRUCT_ITEM_INFO { uid = 3, id = 10503002, qty = 1 });
                // Item 10503001 arrives as two stacks, 3 and 4, so the counts sum per item id to
                // 7. That is enough for 7 but not for 8.
                Deliver(add);
                Assert.Equal(7, bag.getItemNumByItemID(10503001));
                Assert.True(bag.isEnoughItem(10503001, 7));
                Assert.False(bag.isEnoughItem(10503001, 8));
                // This counts stacks, not quantities: three entries.
                Assert.Equal(3, bag.FindAllItemByKind(ItemDataClass.HallowStrengthItem).Count);

                var update = new SC_ITEM_UPDATE();
                update.uids.Add(2);
                update.qtys.Add(1);
                // The update sets uid 2's quantity to 1 rather than adding to it, which leaves 3 +
                // 1 = 4. The removal of uid 3 leaves 10503002 at 0, and findItem returns null.
                Deliver(update);
                var remove = new SC_ITEM_REMOVE();
                remove.uids.Add(3);
                Deliver(remove);
                Assert.Equal(4, bag.getItemNumByItemID(10503001));
                Assert.Equal(0, bag.getItemNumByItemID(10503002));
                Assert.Null(bag.findItem(3));

                Water_BagMediatorWrap.Register(mgr.L);
                // Through the wrapper, Lua sees the same bag: 4 items, which is not enough for 5.
                mgr.DoString("function count(b) return b:getItemNumByItemID(10503001) .. ' ' .. tostring(b:isEnoughItem(10503001, 5)) end");
                Assert.Equal("4 false", mgr.CallLuaFunction("count", bag)[0]);
            }
            finally
            {
                bag.Dispose();
                mgr.Destroy();
            }
        }

        [Fact]
        public void HallowStatsFromLuaAreTheAdvanceRowsGrowthTimesLevelAndItsPowerTheirSum()
        {
            HallowsData.LoadFromContent("k_Hallows_Id,i_Color\n901,3\n");
            HallowsAdvanceData.linkLuaConfig(null);
            HallowsAdvanceData.LoadFromContent("k_Adv_Id,f_Adv_Atk,f_Adv_Hp,f_Adv_PDef2,f_Adv_MDef,i_AttVar,i_HpVar,i_PDefVar,i_MDefVar\n1,4,10,3,1,0,0,2,0\n");
            var hallow = new HallowInfoServerData(new SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO { hallow_id = 901, up_lv = 5, adv_lv = 1 });
            var mgr = new LuaScriptMgr();
            try
            {
                Water_HallowInfoServerDataBaseWrap.Register(mgr.L);
                Water_HallowInfoServerDataWrap.Register(mgr.L);
                mgr.DoString("function stats(h) return string.format('%g %g %g %g', h:AtkD(), h:PDefD(), h:GS(), h.Color) end");
                // Advance row 1 at up_lv 5 gives attack 4 × 5 = 20 and PDef 3 × 5 = 15 from
                // f_Adv_PDef2, where PDefVar is 2. GS sums attack 20, HP 10 × 5 = 50, PDef 15 and
                // MDef 1 × 5 = 5 into 90. Color 3 comes from HallowsData row 901.
                Assert.Equal("20 15 90 3", mgr.CallLuaFunction("stats", hallow)[0]);
            }
            finally
            {
                mgr.Destroy();
            }
        }

        internal static void Deliver(ProtoBuf.IExtensible msg)
        {
            // The notification name is the message type's protocol id as a string.
            // DeliverNotifications runs the pending handlers at once, so the next assertion sees
            // the change.
            Observers.Facade.Instance.SendNotification(GameBase.Protocol.ProtocolConf.GetIdByType(msg.GetType()).ToString(), msg);
            Observers.Facade.Instance.DeliverNotifications();
        }
        [Fact]
        public void StateIntChangeRecomputesDependentProperty()
        {
            var level = new WaterStateInt();
            var prop = new WaterPropertyBaseProp<float>(EPropertyType.Atk);
            int calcs = 0;
            // Each time prop computes, it registers itself on level again, and calcs counts the
            // computations.
            prop.CalcBasePropCB = p => { calcs++; level.AddStateDependency(p); return level.Value * 10f; };
            var total = new WaterPropertyBaseProp<float>(EPropertyType.Atk);
            total.CalcBasePropCB = p => prop.GetValue() + 1f;
            // Because total depends on prop, a change to level reaches total through prop.
            prop.AddStateDependency(total);

            level.Value = 2;
            // Reading total computes prop once: 2 × 10 = 20, plus 1 gives 21. The later read of
            // prop reuses that value.
            Assert.Equal(21f, total.GetValue());
            Assert.Equal(20f, prop.GetValue());
            Assert.Equal(1, calcs);
            // Assigning the value level already holds triggers no new computation.
            level.Value = 2;
            Assert.Equal(20f, prop.GetValue());
            Assert.Equal(1, calcs);
            level.Value = 5;
            // 5 × 10 + 1 = 51, with a single extra computation.
            Assert.Equal(51f, total.GetValue());
            Assert.Equal(2, calcs);
        }

        [Fact]
        public void RedDotFromLuaFollowsItsConditionAndDependency()
        {
            var mgr = new LuaScriptMgr();
            try
            {
                Water_RedDotReminderHandleWrap.Register(mgr.L);
                Water_RedDotHandleIDWrap.Register(mgr.L);
                Water_RedDotStateWrap.Register(mgr.L);
                // Clear removes red-dot state left by other tests; it runs again in finally.
                RedDotReminderHandle.Clear();
                // Both dots use key 7. The upgrade dot reads the Lua global canUp, the talisman
                // dot reads the upgrade dot's value, and the dependency links the two.
                mgr.DoString(@"canUp = false
                    local H, ID = Water.RedDotReminderHandle, Water.RedDotHandleID
                    H.SetRedDotStateCallbackLua(ID.Talisman_Coat_Upgrade_ID, 7, function(state) return canUp end)
                    H.SetRedDotStateCallbackLua(ID.Talisman_All_ID, 7, function(state)
                        return H.GetRedDotStateValue(ID.Talisman_Coat_Upgrade_ID, 7) end)
                    H.SetRedDotStateDependency(ID.Talisman_All_ID, 7, ID.Talisman_Coat_Upgrade_ID, 7)");
                var tab = new GameObject("tab").transform;
                RedDotReminderHandle.AddRedDotReminderSingle(RedDotHandleID.Talisman_All_ID, 7, tab);
                // While canUp is false, no dot child is added under the tab.
                Assert.Null(tab.Find(RedDotReminderHandle.RedDotGameObjectName));

                mgr.DoString("canUp = true; Water.RedDotReminderHandle.MarkRedDotStateDirty(Water.RedDotHandleID.Talisman_Coat_Upgrade_ID, 7)");
                // Marking only the upgrade dot dirty also shows the talisman dot on the tab,
                // through the dependency.
                Assert.True(tab.Find(RedDotReminderHandle.RedDotGameObjectName).gameObject.activeSelf);
                Assert.Equal(true, mgr.DoString("return Water.RedDotReminderHandle.IsRedDotDisplay(33000005, 7)")[0]);

                mgr.DoString("canUp = false; Water.RedDotReminderHandle.MarkRedDotStateDirty(33000004, 7)");
                // The dot is hidden again, not removed, so Find still returns it.
                Assert.False(tab.Find(RedDotReminderHandle.RedDotGameObjectName).gameObject.activeSelf);

                // each world tree dot keeps its own condition
                Assert.Equal(false, mgr.DoString(@"local H, ID = Water.RedDotReminderHandle, Water.RedDotHandleID
                    H.SetRedDotStateCallbackLua(ID.WorldTree_GatherCanUp, 0, function(state) return false end)
                    H.SetRedDotStateCallbackLua(ID.WorldTree_GatherCanGetReward, 0, function(state) return true end)
                    return H.GetRedDotStateValue(ID.WorldTree_GatherCanUp, 0)")[0]);
            }
            finally
            {
                RedDotReminderHandle.Clear();
                mgr.Destroy();
            }
        }

        [Fact]
        public void EquipmentEnhanceFollowsItsTableRowAndTheServersGoldCost()
        {
            EquipData.linkLuaConfig(null);
            // MainProp, MainPropMin and StrPropNum hold semicolon-separated pairs for props 0 and
            // 1, and StrMax is 3.
            EquipData.LoadFromContent("k_Item_Id,i_EquipType,s_MainProp,s_MainPropMin,s_StrPropNum,i_StrMax\n5201,2,1;3,0;40,10;4,3\n");
            var equips = new SC_EQUIP_INFO_ADD_UPDATE();
            equips.equips.Add(new SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO { uid = 31, id = 5201, upgrade = 2, main_prop_base = 100, cost_gold = 500 });
            Role role = OnlineRole();
            role.equip.UpdateEquips(equips);
            var esd = role.equip.GetEquipServerDataByUid(31);
            long gold = role.baseInfo.gold;
            try
            {
                // The values fit base plus upgrade × StrPropNum. Prop 0 gives 100 + 2 × 10 = 120,
                // prop 1 gives 40 + 2 × 4 = 48 from its MainPropMin, and upgrade 3 gives 100 + 3 ×
                // 10 = 130.
                Assert.Equal(120L, esd.mainProp);
                Assert.Equal(48L, esd.getMainProp(1));
                Assert.Equal(130L, esd.operateMainPropWithUpgrade(3, 0));
                Assert.False(esd.EnhanceModule.isMaxEnhanceLevel);
                // The enhance check compares gold with the server's cost_gold of 500: 499 fails
                // and 500 passes.
                role.baseInfo.gold = 499;
                Assert.False(esd.EnhanceModule.Validate());
                role.baseInfo.gold = 500;
                Assert.True(esd.EnhanceModule.Validate());
                equips.equips[0].upgrade = 3;
                // Resending the entry at upgrade 3 changes the object already held in esd, which
                // now sits at StrMax 3.
                role.equip.UpdateEquips(equips);
                Assert.True(esd.EnhanceModule.isMaxEnhanceLevel);
            }
            finally
            {
                role.baseInfo.gold = gold;
            }
        }

        [Fact]
        public void EquipmentAdvanceNeedsTheNextRowsColourItemsCardsAndGold()
        {
            EquipData.linkLuaConfig(null);
            EquipData.LoadFromContent("k_Item_Id,i_Color,i_Drawing,i_AdvMax\n5301,3,6301,2\n");
            EquipAdvanceData.linkLuaConfig(null);
            // At adv 0 the checks use the level-1 row: colour 3, two of item 6401, one drawing and
            // 300 gold.
            EquipAdvanceData.LoadFromContent("k_Id,i_Level,i_ReqColor,i_ReqItem1,i_ItemNum1,i_DrawingNum,i_ReqMoney,i_AdvVar,i_AdvPropNum\n1,1,3,6401,2,1,300,10,5\n2,2,4,6401,4,2,600,20,9\n");
            var equips = new SC_EQUIP_INFO_ADD_UPDATE();
            equips.equips.Add(new SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO { uid = 41, id = 5301, main_prop_base = 100 });
            Role role = OnlineRole();
            role.equip.UpdateEquips(equips);
            var esd = role.equip.GetEquipServerDataByUid(41);
            long gold = role.baseInfo.gold;
            try
            {
                role.baseInfo.gold = 300;
                // Bag uid 98 holds exactly the two 6401 that row 1 asks for.
                role.bag.Totallist_dic_[98] = new BagListItemVO(98, 6401, 2);
                Assert.True(esd.ValidateAdvColor() && esd.ValidateAdvItem1() && esd.ValidateAdvMoney());
                // The bag holds no drawing 6301, so the card check fails.
                Assert.False(esd.ValidateEquipCard());
                // Row 1 has AdvVar 10 and turns base 100 into 110, and getExProp(1) returns its
                // AdvPropNum of 5.
                Assert.Equal(110L, esd.operateMainPropWithAdv(1, 0));
                Assert.Equal(5, esd.getExProp(1));

                equips.equips[0].adv = 1;
                role.equip.UpdateEquips(equips);
                // At adv 1 the checks move to row 2, and each fails there. Colour 4 is above the
                // equipment's 3, four items are more than the two held, and 600 gold is more than
                // 300. AdvMax 2 is not yet reached.
                Assert.Equal(110L, esd.mainProp);
                Assert.False(esd.ValidateAdvColor());
                Assert.False(esd.ValidateAdvItem1());
                Assert.False(esd.ValidateAdvMoney());
                Assert.False(esd.advModule.isMaxAdv);
            }
            finally
            {
                role.baseInfo.gold = gold;
                role.bag.Totallist_dic_.Remove(98);
            }
        }

        [Fact]
        public void EquipmentStarUpFromLuaNeedsTheNextStarsCostRowLevelAndGold()
        {
            EquipData.linkLuaConfig(null);
            EquipData.LoadFromContent("k_Item_Id,i_Level\n5401,10\n");
            StarUpCostData.linkLuaConfig(null);
            StarUpCostData.LoadFromContent("k_StarUpCost_Id,i_ReqLevel,i_ReqGold\n1,10,500\n2,20,900\n");
            var equips = new SC_EQUIP_INFO_ADD_UPDATE();
            equips.equips.Add(new SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO { uid = 51, id = 5401 });
            Role role = OnlineRole();
            role.equip.UpdateEquips(equips);
            var esd = role.equip.GetEquipServerDataByUid(51);
            long gold = role.baseInfo.gold;
            var mgr = new LuaScriptMgr();
            try
            {
                Water_EquipsMediator_EquipServerDataWrap.Register(mgr.L);
                mgr.DoString("function check(e) return tostring(e:ValidateStarUpAll()) .. ' ' .. e.level .. ' ' .. e.nextStar end");
                role.baseInfo.gold = 499;
                // At star 0 the next star is 1, whose row asks level 10 and 500 gold, so only the
                // gold fails at 499.
                Assert.Equal("false 10 1", mgr.CallLuaFunction("check", esd)[0]);
                Assert.Equal(500L, esd.starModule.reqGold);
                role.baseInfo.gold = 500;
                Assert.Equal("true 10 1", mgr.CallLuaFunction("check", esd)[0]);

                // The second star's row asks equipment level 20.
                equips.equips[0].star = 1;
                role.equip.UpdateEquips(equips);
                role.baseInfo.gold = 900;
                // Gold 900 covers row 2, so only the level check fails.
                Assert.Equal("false 10 2", mgr.CallLuaFunction("check", esd)[0]);
            }
            finally
            {
                role.baseInfo.gold = gold;
                mgr.Destroy();
            }
        }

        [Fact]
        public void TeamSlotUpdateReportsEquippedHeroAndEquipment()
        {
            HeroData.linkLuaConfig(null);
            HeroData.LoadFromContent("k_Hero_Id,i_Job\n101,1\n");
            EquipData.linkLuaConfig(null);
            EquipData.LoadFromContent("k_Item_Id\n5001\n");
            var heroes = new SC_HERO_INFO_ADD_UPDATE();
            heroes.heroes.Add(new SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO { uid = 11, id = 101, lv = 3 });
            OnlineRole().hero.UpdateHeroes(heroes);
            var equips = new SC_EQUIP_INFO_ADD_UPDATE();
            equips.equips.Add(new SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO { uid = 21, id = 5001, star = 2 });
            Role.Instance.equip.UpdateEquips(equips);

            // GetLeader returns slot index 0 in this test, and the equipment sits at position 2.
            var slotMsg = new SC_BATTLE_SLOT_ADD_UPDATE { idx = 0, hero_uid = 11 };
            slotMsg.equips.Add(new SC_BATTLE_SLOT_ADD_UPDATE.STRUCT_BATTLE_SLOT_EQUIP_INFO { pos = 2, equip_uid = 21 });
            var team = new Team(Role.Instance.equip);
            // The slot resolves hero_uid and equip_uid to the stored hero and equipment, and links
            // the equipment back to that hero.
            team.TeamUpdate(team, slotMsg, null);

            TeamSlotSeverData leader = team.GetLeader();
            Assert.Equal(101, leader.Id);
            // HeroSkillJob comes from the Job column of HeroData row 101.
            Assert.Equal(1, leader.heroData.skillModule.HeroSkillJob);
            Assert.True(leader.isEquipSlotEquiped(2));
            Assert.False(leader.isEquipSlotEquiped(0));
            Assert.Equal(5001u, leader.equipData[2].equipData.ExcelData.Item_Id);
            Assert.Same(leader.heroData, leader.equipData[2].equipedHero);

            // Resending the slot with equip_uid 0 empties position 2.
            slotMsg.equips[0].equip_uid = 0;
            team.TeamUpdate(team, slotMsg, null);
            Assert.False(leader.HasEquips());
        }

        [Fact]
        public void TeamSlotPositionsFromLuaRemindOfEquipmentGemsAndHallows()
        {
            HeroData.linkLuaConfig(null);
            HeroData.LoadFromContent("k_Hero_Id,i_Job\n101,1\n");
            EquipData.linkLuaConfig(null);
            EquipData.LoadFromContent("k_Item_Id,i_Part\n5101,1\n");
            PropertyData.linkLuaConfig(null);
            PropertyData.LoadFromContent("k_i_Id,s_Value\n2008,2\n");
            GemData.linkLuaConfig(null);
            GemData.LoadFromContent("k_Gem_Id,i_Type\n7001,2\n");
            var heroes = new SC_HERO_INFO_ADD_UPDATE();
            heroes.heroes.Add(new SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO { uid = 12, id = 101 });
            OnlineRole().hero.UpdateHeroes(heroes);
            var equips = new SC_EQUIP_INFO_ADD_UPDATE();
            equips.equips.Add(new SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO { uid = 31, id = 5101 });
            Role.Instance.equip.UpdateEquips(equips);
            var team = new Team(Role.Instance.equip);
            // Slot 1 starts with a hero but no equipment or hallow.
            var slotMsg = new SC_BATTLE_SLOT_ADD_UPDATE { idx = 1, hero_uid = 12 };
            team.TeamUpdate(team, slotMsg, null);
            TeamSlotSeverData slot = team.getTeamMemberBySlotIndex(1);

            var mgr = new LuaScriptMgr();
            try
            {
                Water_TeamSlotSeverData_EquipslotDataWrap.Register(mgr.L);
                Water_TeamSlotSeverData_HallowslotDataWrap.Register(mgr.L);
                mgr.DoString(@"function check(e, h)
                    return tostring(e:IsCanRedDotReminder(7000006, nil)) .. ' ' .. tostring(e:IsCanGemReminder())
                        .. ' ' .. tostring(h:IsCanRedDotReminder(38000001, nil)) end");
                // With equipment 5101 (part 1) unworn in the store, the empty equipment slot and
                // the empty hallow slot both remind. The gem check does not.
                Assert.Equal("true false true", mgr.CallLuaFunction("check", slot.GetEquipByIndex(0), slot.hallowData)[0]);

                slotMsg.equips.Add(new SC_BATTLE_SLOT_ADD_UPDATE.STRUCT_BATTLE_SLOT_EQUIP_INFO { pos = 0, equip_uid = 31 });
                slotMsg.hallow_uid = 41;
                team.TeamUpdate(team, slotMsg, null);
                Role.Instance.bag.Totallist_dic_[99] = new BagListItemVO(99, 7001, 1);
                // After equipment 31 is worn, hallow uid 41 is set and gem 7001 of type 2 is in
                // the bag, the two slot reminders turn off and the gem reminder turns on.
                Assert.Equal("false true false", mgr.CallLuaFunction("check", slot.GetEquipByIndex(0), slot.hallowData)[0]);
            }
            finally
            {
                Role.Instance.bag.Totallist_dic_.Remove(99);
                mgr.Destroy();
            }
        }

        [Fact]
        public void PlayerDetailsFromLuaGiveTheTeamHeroesAndCombatPoints()
        {
            HeroData.linkLuaConfig(null);
            HeroData.LoadFromContent("k_Hero_Id,i_Job\n101,1\n");
            EquipData.linkLuaConfig(null);
            EquipData.LoadFromContent("k_Item_Id,i_Part\n5101,1\n");
            // The details carry their own heroes, equipment, slots and combat points, apart from
            // Role.
            var details = new STRUCT_PLAYER_DETAILS { role_id = 9, name = "other" };
            details.heroes.Add(new SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO { uid = 5, id = 101 });
            details.equips.Add(new SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO { uid = 6, id = 5101 });
            var slot = new SC_BATTLE_SLOT_ADD_UPDATE { idx = 0, hero_uid = 5 };
            slot.equips.Add(new SC_BATTLE_SLOT_ADD_UPDATE.STRUCT_BATTLE_SLOT_EQUIP_INFO { pos = 0, equip_uid = 6 });
            details.slots.Add(slot);
            details.hero_props.Add(new STRUCT_PLAYER_DETAILS.STRUCT_HERO_PROPS { idx = 0, combat_pt = 300 });
            details.hero_props.Add(new STRUCT_PLAYER_DETAILS.STRUCT_HERO_PROPS { idx = 1, combat_pt = 200 });

            var mgr = new LuaScriptMgr();
            try
            {
                Water_PlayerDetailInfoWrap.Register(mgr.L);
                mgr.DoString(@"function show(d)
                    local p = Water.PlayerDetailInfo.New(d)
                    return p.Name .. ' ' .. p.RoleID .. ' ' .. p.TeamGS .. ' ' .. p:GetHeroCombatPointBySlotIndex(1), p end");
                object[] r = mgr.CallLuaFunction("show", details);
                // TeamGS is 300 + 200 = 500 from hero_props, and slot index 1 gives 200.
                Assert.Equal("other 9 500 200", r[0]);
                var info = (PlayerDetailInfo)r[1];
                // The team's leader and its slot-0 equipment are the same objects the details keep
                // by uid.
                Assert.Same(info.GetHero(5), info.m_Team.GetLeader().heroData);
                Assert.Same(info.GetEquipServerDataByUid(6), info.m_Team.GetLeader().GetEquipByIndex(0).equipData);
            }
            finally
            {
                mgr.Destroy();
            }
        }

        [Fact]
        public void AvatarFromBattlePlayerInfoHoldsEquipmentAndFashion()
        {
            EquipData.linkLuaConfig(null);
            EquipData.LoadFromContent("k_Item_Id\n5001\n5002\n");
            var info = new STRUCT_BATTLE_PLAYER_INFO { hero_id = 101, career_idx = 1, wing = 3, is_fashion_on = 1 };
            info.equips.Add(new SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_EQUIP_INFO { idx = 1, equip_id = 5001 });
            info.equips.Add(new SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_EQUIP_INFO { idx = 4, equip_id = 5002 });
            info.equips.Add(new SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_EQUIP_INFO { idx = 5, equip_id = 5001 });
            info.fasions.Add(new SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_FASHION { pos = (int)EquipPart.Leg, id = 77 });
            info.fasions.Add(new SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_FASHION { pos = (int)EquipPart.Ring, id = 78 });

            var avatar = new AvatarShowInfo(info);
            Assert.True(avatar.IsDisplayFashion);
            // idx 1 fills entry 0 and idx 4 fills entry 3, and idx 5 has no entry among the four.
            // Empty entries are null and are mapped to 0 here.
            Assert.Equal(new uint[] { 5001, 0, 0, 5002 }, avatar.HeroEquipList.ConvertAll(e => e == null ? 0u : e.Item_Id).ToArray());
            // Of the two fashions, only Leg appears, at entry 1; the other entries are -1.
            Assert.Equal(new[] { -1, 77, -1 }, avatar.HeroFashionList.ToArray());
            Assert.Equal(3, avatar.WingId);
        }

        // A hero of talisman 900 whose advance rows open coat 302 at advance 2 and coat 301 at advance 3.
        internal static TreasureModule TreasureOfNewHero(int uid)
        {
            HeroData.linkLuaConfig(null);
            HeroData.LoadFromContent("k_Hero_Id,i_Talisman\n102,900\n");
            TalismanAdvData.linkLuaConfig(null);
            TalismanAdvData.LoadFromContent("k_Id,i_AdvId,i_Level,i_CoatId\n1,900,1,0\n2,900,2,302\n3,900,3,301\n4,901,1,303\n");
            TalismanCoatData.linkLuaConfig(null);
            TalismanCoatData.LoadFromContent("k_Coat_Id,i_StarCost\n301,7\n302,7\n303,7\n");
            var heroes = new SC_HERO_INFO_ADD_UPDATE();
            heroes.heroes.Add(new SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO { uid = uid, id = 102 });
            OnlineRole().hero.UpdateHeroes(heroes);
            return TreasureModule.GetModuleByHeroUid(uid);
        }

        // Other tests parse these tables themselves.
        internal static void ForgetCoatTables()
        {
            TalismanAdvData.linkLuaConfig(null);
            TalismanCoatData.linkLuaConfig(null);
            TalismanCoatCostData.linkLuaConfig(null);
            LevelConfigData.linkLuaConfig(null);
        }

        [Fact]
        public void HeroTreasureCoatsReportTheirLevelsFromTheServer()
        {
            TreasureModule treasure = TreasureOfNewHero(13);
            var coats = new System.Collections.Generic.List<STRUCT_TALISMAN_INFO.STRUCT_COAT>
            {
                new STRUCT_TALISMAN_INFO.STRUCT_COAT { coat_id = 302, level = 5, star = 1, exp = 10 },
                new STRUCT_TALISMAN_INFO.STRUCT_COAT { coat_id = 301, level = 2 },
            };
            // UpdateModule takes the advance level first. At 2, coat 302 is open and coat 301 is
            // not.
            treasure.UpdateModule(2, 0, coats);
            // The tables are unlinked after the update, and the checks below expect the coat data
            // already built.
            ForgetCoatTables();

            // Coats come back as 301 then 302, not in message order, so index 1 is coat 302 at
            // level 5.
            Assert.Equal(new[] { 301, 302 }, treasure.Coats.ConvertAll(c => c.id).ToArray());
            Assert.Equal(5, treasure.GetCoatByIndex(1).Level);
            Assert.Equal(2, treasure.GetCoatById(301).Level);
            Assert.True(treasure.GetCoatByIndex(1).IsOpen);
            Assert.False(treasure.GetCoatByIndex(0).IsOpen);
            // Advance 3 opens coat 301.
            treasure.UpdateModule(3, 0, null);
            Assert.True(treasure.GetCoatByIndex(0).IsOpen);
        }

        [Fact]
        public void CoatLevelAndStarChecksFollowTheCoatTables()
        {
            TreasureModule treasure = TreasureOfNewHero(14);
            LevelConfigData.linkLuaConfig(null);
            // Each row gives the coat exp for its level. The test also sets role level 3 and gold
            // 1000.
            LevelConfigData.LoadFromContent("k_Level,i_TalismanCoatExp\n1,100\n2,200\n3,300\n4,400\n");
            ItemData.linkLuaConfig(null);
            ItemData.LoadFromContent("k_Item_Id,i_Effect_Num1,i_Effect_Num2\n10503001,100,10\n10503002,500,40\n10503003,1000,70\n10503004,5000,300\n10600001,0,0\n");
            TalismanCoatCostData.linkLuaConfig(null);
            TalismanCoatCostData.LoadFromContent("k_Id,i_StarLevel,i_CostId,i_ReqMoney,i_ReqItem1,i_ItemNum1\n1,2,7,100,10600001,3\n");
            var role = Role.Instance;
            role.baseInfo.level = 3;
            role.baseInfo.gold = 1000;
            treasure.UpdateModule(2, 0, null);
            CoatServerData coat = treasure.GetCoatById(302);
            coat.Update(1, 1, 50);
            int expAdds = 0, levelUps = 0;
            coat.simulExpAddComplete = () => expAdds++;
            coat.simulLevelUpComplete = () => levelUps++;
            try
            {
                // Starting from 50 exp at level 1, adding 300 makes 350. Spending the 200 of the
                // level-2 row reaches level 2 with 150 left.
                coat.SimulateUplevelWithExp(300);
                Assert.Equal(new[] { 2, 150, 1, 1 }, new[] { coat.Level, coat.Exp, expAdds, levelUps });
                // Adding 1000 reaches level 3, the role's level, and exp ends at 400, the level-4
                // row's value. Each call fired each callback once here.
                coat.SimulateUplevelWithExp(1000);
                Assert.Equal(new[] { 3, 400, 2, 2 }, new[] { coat.Level, coat.Exp, expAdds, levelUps });

                coat.Update(2, 1, 150);
                // With no exp items in the bag, the coat cannot upgrade.
                Assert.False(coat.IsCanUpgrade());
                role.bag.Totallist_dic_[91] = new BagListItemVO(91, 10503001, 2);
                // Two 10503001 items make the upgrade possible at 1000 gold; at 15 gold it is
                // refused.
                Assert.True(coat.IsCanUpgrade());
                role.baseInfo.gold = 15;
                Assert.False(coat.IsCanUpgrade());

                role.baseInfo.gold = 1000;
                // Coat 302 has StarCost 7, matching the cost row with CostId 7 and StarLevel 2.
                // That row asks three 10600001 and 100 gold.
                Assert.False(coat.IsCanStarUp());
                role.bag.Totallist_dic_[92] = new BagListItemVO(92, 10600001, 3);
                Assert.True(coat.IsCanStarUp());
                Assert.True(coat.IsCanRedDotReminder(RedDotHandleID.Talisman_Coat_StarUp_ID));
                // 99 gold is below ReqMoney 100.
                role.baseInfo.gold = 99;
                Assert.False(coat.IsCanStarUp());
                // Coat 301, which is not open at advance 2, is refused as well.
                Assert.False(treasure.GetCoatById(301).IsCanStarUp());
            }
            finally
            {
                role.bag.Totallist_dic_.Remove(91);
                role.bag.Totallist_dic_.Remove(92);
                ForgetCoatTables();
            }
        }

        [Fact]
        public void HeroStatGrowsByLevelWithTheSetItsAdvanceRowPicks()
        {
            HeroData.linkLuaConfig(null);
            HeroData.LoadFromContent("k_Hero_Id,i_Base_Att\n102,100\n");
            AdvanceData.linkLuaConfig(null);
            AdvanceData.LoadFromContent("k_Adv_Id,f_Adv_Att,f_Adv_Att2,i_AttVar\n1,1,5,2\n2,8,1,0\n");
            var hsd = new HeroServerData(new SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO { uid = 12, id = 102, lv = 10, adv = 1 });
            // Row 1 has AttVar 2, so attack is 100 + 5 × 10 = 150 from f_Adv_Att2 at level 10. Row
            // 2 has AttVar 0, so the next attack is 100 + 8 × 10 = 180 from f_Adv_Att.
            Assert.Equal(150f, hsd.attack);
            Assert.Equal(180f, hsd.nextAttack);
        }

        [Fact]
        public void SlotPropsAndTeamGSFromLuaSumTheHeroStatsAndWornEquipment()
        {
            HeroData.linkLuaConfig(null);
            HeroData.LoadFromContent("k_Hero_Id,i_Base_Att,i_Base_Hp\n103,100,500\n");
            EquipData.linkLuaConfig(null);
            // MainProp 1 with StrPropNum 0 lets the worn equipment add its base of 40 to attack.
            EquipData.LoadFromContent("k_Item_Id,s_MainProp,s_StrPropNum\n5401,1,0\n");
            PropConfigData.linkLuaConfig(null);
            PropConfigData.LoadFromContent("k_Id\n1\n");
            var heroes = new SC_HERO_INFO_ADD_UPDATE();
            heroes.heroes.Add(new SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO { uid = 13, id = 103 });
            OnlineRole().hero.UpdateHeroes(heroes);
            var equips = new SC_EQUIP_INFO_ADD_UPDATE();
            equips.equips.Add(new SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO { uid = 51, id = 5401, main_prop_base = 40 });
            Role.Instance.equip.UpdateEquips(equips);
            var team = new Team(Role.Instance.equip);
            var slotMsg = new SC_BATTLE_SLOT_ADD_UPDATE { idx = 0, hero_uid = 13 };
            slotMsg.equips.Add(new SC_BATTLE_SLOT_ADD_UPDATE.STRUCT_BATTLE_SLOT_EQUIP_INFO { pos = 0, equip_uid = 51 });
            team.TeamUpdate(team, slotMsg, null);

            var mgr = new LuaScriptMgr();
            try
            {
                Water_TeamWrap.Register(mgr.L);
                Water_TeamSlotSeverDataWrap.Register(mgr.L);
                mgr.DoString("function gs(t) return t:GetTeamGS() .. ' ' .. t:GetLeader():GetSlotGSStr() end");
                // Attack is 100 + 40 = 140. With a single slot, team GS and slot GS are both 100 +
                // 500 HP + 40 = 640, and they drop to 600 once the equipment is removed.
                Assert.Equal(140.0, team.GetLeader().GetHeroPropByType(EPropertyType.Atk).GetValue());
                Assert.Equal("640 640", mgr.CallLuaFunction("gs", team)[0]);

                slotMsg.equips[0].equip_uid = 0;
                team.TeamUpdate(team, slotMsg, null);
                Assert.Equal("600 600", mgr.CallLuaFunction("gs", team)[0]);
            }
            finally
            {
                mgr.Destroy();
            }
        }
    }
}
