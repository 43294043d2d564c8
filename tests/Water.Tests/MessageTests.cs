/*
 * Feeds server messages to a role through GameDataTests.Deliver and checks the role's data
 * modules, the events they raise and their wait counters. Config tables are loaded from inline CSV
 * text before the messages that need them. One test goes over a loopback socket so a chat voice
 * makes the full trip out and back. The last test drives the message box through its own button.
 */
using System.Net;
using System.Net.Sockets;
using GameBase.Protocol;
using Protocol.C2S;
using Protocol.S2C;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Water.Config;
using Xunit;

namespace Water.Tests
{
    // Server messages reaching the role's mediators through the Facade, as ProtocolProxy hands them on.
    [Collection("Lua")]
    public class MessageTests
    {
        // A role made now, so its mediators observe the Facade of this run.
        static Role NewRole()
        {
            // Logging out the online role leaves Role.Instance pointing at a new role.
            GameDataTests.OnlineRole().logoutGameServer();
            return Role.Instance;
        }

        static SC_HERO_INFO_ADD_UPDATE Hero(int uid, int lv)
        {
            var msg = new SC_HERO_INFO_ADD_UPDATE();
            msg.heroes.Add(new SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO { uid = uid, id = 102, lv = lv });
            return msg;
        }

        [Fact]
        public void HeroMessagesAddThenUpdateTheRolesHeroUntilLogout()
        {
            Role role = NewRole();
            HeroData.linkLuaConfig(null);
            // Loads a one-row hero table for id 102, the id the messages below use.
            HeroData.LoadFromContent("k_Hero_Id,i_Talisman\n102,900\n");
            GameDataTests.Deliver(Hero(41, 3));
            HeroServerData hero = role.hero.GetHero(41);
            Assert.Equal(3, hero.lv);
            // A second message with the same uid updates the existing HeroServerData in place
            // rather than replacing it.
            GameDataTests.Deliver(Hero(41, 4));
            Assert.Same(hero, role.hero.GetHero(41));
            Assert.Equal(4, hero.lv);

            // After logout the old role no longer receives messages. The level-5 message reaches
            // only the new role, and the old object keeps level 4.
            role.logoutGameServer();
            Role next = Role.Instance;
            GameDataTests.Deliver(Hero(41, 5));
            Assert.Equal(4, hero.lv);
            Assert.Equal(5, next.hero.GetHero(41).lv);
        }

        [Fact]
        public void EquipmentMessagesUpdateThePieceAndRaiseTheEnhanceAndStarUpResults()
        {
            Role role = NewRole();
            EquipData.linkLuaConfig(null);
            EquipData.LoadFromContent("k_Item_Id,i_EquipType\n5201,2\n");
            var equips = new SC_EQUIP_INFO_ADD_UPDATE();
            equips.equips.Add(new SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO { uid = 51, id = 5201, star = 2 });
            int[] enhanced = null;
            object[] starred = null;
            role.equip.EquipEnhanceCompleteWithCrit += (crit, times) => enhanced = new[] { crit, times };
            role.equip.EquipUpStarCompleteWithSuccAndStars += (succ, stars, change) => starred = new object[] { succ, stars, change };
            // Starts a wait that the upgrade result message is expected to end; waitCnt back at 0
            // shows it did.
            role.equip.WFS_Upgrade.Start(null, true);

            GameDataTests.Deliver(equips);
            GameDataTests.Deliver(new SC_EQUIP_UPGRADE_RESULT { crit_times = 1, up_times = 5 });
            GameDataTests.Deliver(new SC_EQUIP_STAR_UP_RESULT { succ = true, star = 3, change_star = 1 });

            // Star stays 2 because the star-up result only raises the event with its values; it
            // does not rewrite the stored piece.
            Assert.Equal(2, role.equip.GetEquipServerDataByUid(51).star);
            Assert.Equal(new[] { 1, 5 }, enhanced);
            Assert.Equal(new object[] { true, 3, 1 }, starred);
            Assert.Equal(0, role.equip.WFS_Upgrade.waitCnt);
        }

        [Fact]
        public void HallowAndTalismanMessagesFillTheRolesHallowsAndTheHerosTreasure()
        {
            Role role = NewRole();
            HallowsData.LoadFromContent("k_Hallows_Id,i_Color\n901,3\n");
            // Two messages for the same uid 61, at levels 1 then 2, leave one hallow at level 2,
            // so the owned count for id 901 is 1.
            foreach (int lv in new[] { 1, 2 })
            {
                var hallows = new SC_HALLOW_INFO_ADD_UPDATE();
                hallows.hallows.Add(new SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO { uid = 61, hallow_id = 901, up_lv = lv });
                GameDataTests.Deliver(hallows);
            }
            // Hero 62 is made before the talisman message that names it, so its treasure module is
            // there to take the advance and coat level.
            TreasureModule treasure = GameDataTests.TreasureOfNewHero(62);
            var talismans = new SC_TALISMAN_INFO_ADD_UPDATE();
            var info = new STRUCT_TALISMAN_INFO { hero_uid = 62, adv = 2 };
            info.coats.Add(new STRUCT_TALISMAN_INFO.STRUCT_COAT { coat_id = 302, level = 5 });
            talismans.talismans.Add(info);
            GameDataTests.Deliver(talismans);
            GameDataTests.ForgetCoatTables();

            Assert.Equal(1L, new ReqHallow(901, 1).OwnNum);
            Assert.Equal(2, role.hallows[0].Up_Lv);
            Assert.Equal(2, treasure.Advance);
            Assert.Equal(5, treasure.GetCoatById(302).Level);
            Assert.True(treasure.GetCoatById(302).IsOpen);
        }

        [Fact]
        public void ACoatStarUpResultEndsTheWaitAndTellsTheCoatViews()
        {
            Role role = NewRole();
            int told = 0;
            System.Action count = () => told++;
            // The listener is removed right after delivery so events raised by later tests can't
            // change the count.
            SingletonFactory<EventManager>.Instance.AddEventListener(CoatServerData.EvtCoatStarUpComplete, count);
            // Opens one wait, which the result message must close, leaving waitCnt at 0.
            role.hero.waitForServer.ShowWaitServer();

            GameDataTests.Deliver(new SC_TALISMAN_COAT_STAR_UP_RESULT());
            SingletonFactory<EventManager>.Instance.RemoveEventListener(CoatServerData.EvtCoatStarUpComplete, count);

            Assert.Equal(1, told);
            Assert.Equal(0, role.hero.waitForServer.waitCnt);
        }

        [Fact]
        public void AChatMessageGoesOutAndItsVoiceComesBackToChatMediator()
        {
            GameDataTests.OnlineRole();
            // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint for the
            // connect.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ProtocolProxy.Instance.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            var chat = new ChatMediator();
            try
            {
                using (Socket server = listener.AcceptSocket())
                {
                    chat.sendChatMessage(3, 0, "hi", new byte[] { 0, 64, 0, 192 }, 2, 8000, 1);
                    // The server side reads what sendChatMessage wrote and echoes its voice fields
                    // back under token 9 on the same channel.
                    var sent = BattleFlowTests.Read<CS_CHAT_SEND_MESSAGE>(server);
                    Assert.Equal("hi", sent.message.voice_txt);
                    var update = new SC_CHAT_UPDATE_AND_ADD { chat_chanel = sent.chat_chanel };
                    update.voices.Add(new STRUCT_CHAT_VOICE { voice_token = 9, voice_byte = sent.message.voice_byte, voice_cnt = sent.message.voice_cnt, voice_freq = sent.message.voice_freq });
                    server.Send(BattleFlowTests.Packet(update));
                    // Pumps until the chat mediator has handled the echoed update. The socket and
                    // listener are closed before the clip is looked up.
                    BattleFlowTests.Pump(() => chat.IsRecvVoiceReq);
                }
            }
            finally
            {
                chat.Dispose();
                listener.Stop();
            }
            Assert.NotNull(chat.findChatVoiceClip(3, 9));

            // The chat bubble puts each sprite tag in its place, whatever the colour's length.
            Assert.Equal("<color=#FF0000FF><size=28><sprite=1></size></color>a<color=#FF0000FF><size=28><sprite=12></size></color>",
                ChatMediator.GetChatBubbleMsgData("<sp=1>a<sp=12>", "FF0000FF").replacedMsg);
        }

        [Fact]
        public void TheMessageBoxShowsItsTextAndAnswersItsOpener()
        {
            PlayerLoop.Reset();
            // The UI root must exist and be active, and the manager initialised, before a box can
            // be opened.
            Player.UIRoot.Make().SetActive(true);
            UIManager.Instance.BeforeManifestUIInit();
            PopWinVO answered = null;

            MessageBoxUtils.ShowOKCancleMessageBox("sure?", vo => answered = vo);
            Transform box = UIManager.Instance.GetSingleViewByUIType(UIType.PopBaseWinUI).transform;
            Assert.Equal("sure?", box.Find("content_txt").GetComponent<TextMeshProUGUI>().text);
            // Invoking the cancel button's onClick is expected to call the opener's callback with
            // Cancle and destroy the box.
            box.Find("cancel_btn").GetComponent<Button>().onClick.Invoke();

            Assert.Equal(PopWinHandleBackType.Cancle, answered.VoHandleBackType);
            Assert.True(box.GetComponent<NoticePopBaseWinCom>().isDestroyed);
            PlayerLoop.Reset();
        }
    }
}
