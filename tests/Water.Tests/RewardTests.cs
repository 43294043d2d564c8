/*
 * Covers rewards built from server data, requirements checked against the role's bag, equipment
 * and heroes, and stage and map info joined from config and server entries. It also checks where
 * the message box lands among the UI layers. Tests that need a logged-in role log it out in
 * finally, and config tables are loaded from inline CSV text.
 */
using Protocol.S2C;
using UnityEngine;
using Water.Config;
using Xunit;

namespace Water.Tests
{
    [Collection("Lua")]
    public class RewardTests
    {
        [Fact]
        public void RewardFromServerListsCurrenciesAndMergesItemsOfOneId()
        {
            var rwd = new STRUCT_REWARD { gold = 100, role_exp = 50 };
            rwd.items.Add(new STRUCT_REWARD.STRUCT_REWARD_ITEM { id = 10503001, qty = 2 });
            rwd.items.Add(new STRUCT_REWARD.STRUCT_REWARD_ITEM { id = 10503001, qty = 3 });

            var list = new Reward(rwd).getRwdList();

            // Currencies come first, role_exp before gold, then the items. The two entries for id
            // 10503001 merge into one of 2 + 3 = 5.
            Assert.Equal(3, list.Count);
            Assert.Equal(RewardType.role_exp, list[0].RewardType);
            Assert.Equal(50, list[0].num);
            Assert.Equal(RewardType.gold, list[1].RewardType);
            Assert.Equal(100, list[1].num);
            var item = Assert.IsType<RewardItem>(list[2]);
            Assert.Equal(10503001u, item.id);
            Assert.Equal(5, item.num);
        }

        [Fact]
        public void ReqItemIsMetOnceTheBagHoldsEnough()
        {
            Role role = GameDataTests.OnlineRole();
            try
            {
                // The requirement is 5 of the item. The first stack (uid 2) holds 3, so OwnNum is
                // 3 and the need stays unmet until a second stack of 2 brings the total to 5.
                var req = new ReqItem(10503001, 5);
                GiveItem(2, 3);
                Assert.Equal(3, req.OwnNum);
                Assert.False(req.isMeetTheNeed);

                GiveItem(3, 2);
                Assert.True(req.isMeetTheNeed);
            }
            finally
            {
                role.logoutGameServer();
            }
        }

        [Fact]
        public void ReqEquipAndReqHeroAreMetByTheCountOwnedOfTheirId()
        {
            EquipData.linkLuaConfig(null);
            EquipData.LoadFromContent("k_Item_Id\n5109\n");
            HeroData.linkLuaConfig(null);
            HeroData.LoadFromContent("k_Hero_Id\n109\n");
            Role role = GameDataTests.OnlineRole();
            try
            {
                // The equip requirement is expected to be met only once two pieces of 5109 are
                // owned, and the hero requirement once hero 109 is owned.
                var equip = new ReqEquip(5109, 2, 0);
                var hero = new ReqHero(109, 0, 1);
                var equips = new SC_EQUIP_INFO_ADD_UPDATE();
                equips.equips.Add(new SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO { uid = 1, id = 5109 });
                role.equip.UpdateEquips(equips);
                Assert.False(equip.isMeetTheNeed);
                Assert.False(hero.isMeetTheNeed);

                // Reusing the message with a new uid adds a second piece rather than updating the
                // first.
                equips.equips[0].uid = 2;
                role.equip.UpdateEquips(equips);
                var heroes = new SC_HERO_INFO_ADD_UPDATE();
                heroes.heroes.Add(new SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO { uid = 5, id = 109 });
                role.hero.UpdateHeroes(heroes);
                Assert.True(equip.isMeetTheNeed);
                Assert.True(hero.isMeetTheNeed);
            }
            finally
            {
                role.logoutGameServer();
            }
        }

        [Fact]
        public void MapMediatorJoinsStagesToTheirMapsAndTheServersStageInfoAndFindsTheHeadUnbattledStage()
        {
            MapData.linkLuaConfig(null);
            MapData.LoadFromContent("k_Map_Id,i_Order\n7,1\n");
            StageData.linkLuaConfig(null);
            StageData.LoadFromContent("k_Stage_Id,i_Map,i_Stage_Type\n701,7,1\n702,7,1\n");
            Role role = GameDataTests.OnlineRole();
            var mgr = new LuaScriptMgr();
            try
            {
                var stages = new SC_STAGE_INFO_ADD_UPDATE();
                stages.stages.Add(new SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_INFO { stage_id = 701, star = 3 });
                stages.stages.Add(new SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_INFO { stage_id = 702 });
                GameDataTests.Deliver(stages);
                Water_MapMediatorWrap.Register(mgr.L);
                Water_StageInfoWrap.Register(mgr.L);
                // The script reads the head unbattled stage index, the current battled map and
                // whether map 7 is fully passed, all through the wraps registered just above.
                mgr.DoString(@"function head(m, common)
                    return m:getHeadUnBattledStage(common).StageIndex
                        .. ' ' .. m:GetNowBattledMap(common) .. ' ' .. tostring(m:isMapAllStagesPassed(7)) end");
                // Stage 701 has 3 stars and 702 none, so the head unbattled stage is the second of
                // map 7 (index 2) and the map is not all passed.
                Assert.Equal("2 7 false", mgr.CallLuaFunction("head", role.map, MapType.E_MapType_Common)[0]);
                Assert.Equal(2, role.map.getMapStages(7).Count);
            }
            finally
            {
                mgr.Destroy();
                role.logoutGameServer();
            }
        }

        /// <summary>
        /// The notification name is the message id as a string. Queued notifications reach
        /// mediators only when DeliverNotifications runs.
        /// </summary>
        static void GiveItem(int uid, int qty)
        {
            var add = new SC_ITEM_ADD();
            add.items.Add(new SC_ITEM_ADD.STRUCT_ITEM_INFO { uid = uid, id = 10503001, qty = qty });
            Observers.Facade.Instance.SendNotification(GameBase.Protocol.ProtocolConf.GetIdByType(typeof(SC_ITEM_ADD)).ToString(), add);
            Observers.Facade.Instance.DeliverNotifications();
        }

        [Fact]
        public void StageInfoReportsRemainingChallengesAndOpenFromItsServerInfo()
        {
            // With no server info the stage is not open and all 5 battles remain.
            var stage = new StageInfo(new StageData { Stage_Id = 101, Battle_Num = 5, MainMissionId = 7 });
            Assert.False(stage.isOpenForBattle);
            Assert.Equal(5, stage.RemainChallengeCnt());

            // A server entry with 2 challenges used leaves 5 - 2 = 3, and the stage becomes open
            // and allows fast completion.
            stage.updateSrvData(new SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_INFO { stage_id = 101, challenge_cnt = 2, star = 3 });

            Assert.True(stage.isOpenForBattle);
            Assert.Equal(3, stage.RemainChallengeCnt());
            Assert.True(stage.isFastCompleteAllowed(false));
        }

        [Fact]
        public void MessageBoxOpensItsViewThroughUIManager()
        {
            PlayerLoop.Reset();
            try
            {
                Player.UIRoot.Make().SetActive(true);
                UIManager.Instance.BeforeManifestUIInit();

                MessageBoxUtils.ShowMessgeBox("hello");

                BaseView view = UIManager.Instance.GetSingleViewByUIType(UIType.PopBaseWinUI);
                Assert.IsType<NoticePopBaseWinCom>(view);
                // The box is the top UI of the MessageBox layer, which shows UIManager placed it
                // there.
                Assert.Same(view, UIManager.Instance.GetParentLayer(EUILayer.MessageBox).GetTopUI(true));
            }
            finally
            {
                PlayerLoop.Reset();
            }
        }
    }
}
