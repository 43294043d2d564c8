/*
 * Checks helper services: ZipUtil compression, Lua time checks driven by PlayerLoop.Step, and chat
 * voice decoding. It also covers a channel purchase and a scene switch with no SDK or server, and
 * a Lua packet looped back to a Lua handler. Tests in the Lua collection run one at a time, so the
 * shared Facade, role and VM instances aren't touched by two tests at once.
 */
using System.Threading;
using GameBase.Protocol;
using GameBase.Util;
using Protocol.S2C;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Water.Tests
{
    [Collection("Lua")]
    public class ServicesTests
    {
        [Fact]
        public void ZipUtilRoundTripsBytesAndSamples()
        {
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes("voice voice voice voice voice");
            byte[] packed = ZipUtil.Compress(bytes);
            Assert.NotEqual(bytes, packed);
            // Decompressing the packed bytes restores the input exactly, and float arrays
            // round-trip the same way.
            Assert.Equal(bytes, ZipUtil.Decompress(packed, -1));
            Assert.Equal(new float[] { 0.5f, -1f, 0.25f }, ZipUtil.DecompressToFloat(ZipUtil.Compress(new float[] { 0.5f, -1f, 0.25f })));
            // Bytes that were never compressed give null rather than throwing.
            Assert.Null(ZipUtil.Decompress(bytes, -1));
        }

        [Fact]
        public void LuaTimeChecksFireOnThePlayerLoopAndALoopFiresAgain()
        {
            PlayerLoop.Reset();
            LuaScriptMgr mgr = new LuaScriptMgr();
            try
            {
                Water_Game_Util_TimeUtilWrap.Register(mgr.L);
                Water_Game_Util_TimeCheckVoWrap.Register(mgr.L);
                // Both checks wait 50 ms; the first is one-shot and the second loops.
                mgr.DoString(@"once, loop = 0, 0
                               local T = Water.Game.Util.TimeUtil
                               T.CreateScriptRealTimeCheck(50, function() once = once + 1 end, false):Start()
                               T.Instance:CreateRealTimeCheck(50, function() loop = loop + 1 end, true):Start()");
                // A step taken before 50 ms have passed fires neither check.
                PlayerLoop.Step();
                Assert.Equal("0 0", mgr.DoString("return once .. ' ' .. loop")[0]);
                // After 70 ms both checks fire once on the next step.
                Thread.Sleep(70);
                PlayerLoop.Step();
                Assert.Equal("1 1", mgr.DoString("return once .. ' ' .. loop")[0]);
                // After about 140 ms only the looping check fires again, and the one-shot stays at
                // 1.
                Thread.Sleep(70);
                PlayerLoop.Step();
                Assert.Equal("1 2", mgr.DoString("return once .. ' ' .. loop")[0]);
            }
            finally
            {
                mgr.Destroy();
            }
        }

        [Fact]
        public void ChatMediatorTurnsAReceivedVoiceIntoAClipFoundByChannelAndToken()
        {
            ProtocolTests.EnsureProtocolConf();
            // A fresh Facade, so the ChatMediator made next is the one that receives the
            // notification sent below.
            new Observers.Facade().Awake();
            ChatMediator chat = new ChatMediator();
            SC_CHAT_UPDATE_AND_ADD msg = new SC_CHAT_UPDATE_AND_ADD { chat_chanel = 3 };
            msg.voices.Add(new STRUCT_CHAT_VOICE { voice_token = 7, voice_byte = ZipUtil.Compress(new byte[] { 0, 64, 0, 192 }), voice_cnt = 2, voice_freq = 8000 });
            // Token 8 carries no bytes, so no clip is made for it. Clips are also keyed by
            // channel, so channel 4 finds nothing.
            msg.voices.Add(new STRUCT_CHAT_VOICE { voice_token = 8 });
            Observers.Facade.Instance.SendNotification(ProtocolConf.GetIdByType(typeof(SC_CHAT_UPDATE_AND_ADD)).ToString(), msg);
            Observers.Facade.Instance.DeliverNotifications();

            Assert.True(chat.IsRecvVoiceReq);
            Assert.NotNull(chat.findChatVoiceClip(3, 7));
            Assert.Null(chat.findChatVoiceClip(3, 8));
            Assert.Null(chat.findChatVoiceClip(4, 7));
            float[] samples;
            // The bytes are two little-endian int16 samples, 0x4000 = 16384 and 0xC000 = -16384.
            // Each is divided by 32768 to give 0.5 and -0.5.
            SampleRateDll.convertPCMInt16ToFloat(new byte[] { 0, 64, 0, 192 }, 2, out samples);
            Assert.Equal(new[] { 0.5f, -0.5f }, samples);
        }

        [Fact]
        public void ChannelPurchaseWithoutTheSdkIsNotPaid()
        {
            Role role = GameDataTests.OnlineRole();
            role.baseInfo.diamond = 5;
            // SelectedServer is shared state, so it is cleared in finally.
            LoginSystem.Instance.SelectedServer = new ServerInfo { Id = 1, Name = "local" };
            try
            {
                // Without the SDK the purchase leaves the diamonds at 5, and the channel reports
                // no login.
                ChannelManager.purchase("CNY", 6f, "1", "diamond60", "60 diamonds", 1);
                Assert.Equal(5, role.baseInfo.diamond);
                Assert.False(ChannelManager.isLogined());
            }
            finally
            {
                LoginSystem.Instance.SelectedServer = null;
            }
        }

        [Fact]
        public void SceneSwitchRecordsCurrentAndLastAndRaisesItsEventOnce()
        {
            GameDataTests.OnlineRole();
            int opened = 0;
            System.Action onOpen = () => opened++;
            SingletonFactory<EventManager>.Instance.AddEventListener(GameEventNames.GameSwitchOpenSceneEvtName, onOpen);
            try
            {
                GameScene before = GameSceneSwitcher.curScene;
                GameSceneSwitcher.changeScene(GameScene.E_BATTLE);
                Assert.Equal(GameScene.E_BATTLE, GameSceneSwitcher.curScene);
                Assert.Equal(before, GameSceneSwitcher.lastScene);
                Assert.Equal(1, opened);

                // Switching to the scene that is already current changes nothing: lastScene keeps
                // its value and the event is not raised again.
                GameSceneSwitcher.changeScene(GameScene.E_BATTLE);
                Assert.Equal(before, GameSceneSwitcher.lastScene);
                Assert.Equal(1, opened);
            }
            finally
            {
                // Returns to E_NONE so later tests start with no scene.
                GameSceneSwitcher.changeScene(GameScene.E_NONE);
                SingletonFactory<EventManager>.Instance.RemoveEventListener(GameEventNames.GameSwitchOpenSceneEvtName, onOpen);
            }
        }

        [Fact]
        public void LuaPacketWithoutAServerComesBackToLuasHandler()
        {
            LuaScriptMgr mgr = new LuaScriptMgr();
            try
            {
                Water_LuaPacketDataWrap.Register(mgr.L);
                // testSendServerPacket hands the id and bytes straight to the global
                // handleServerPacket, which stores them in got.
                mgr.DoString(@"function handleServerPacket(id, data) got = id .. ':' .. data end
                               Water.LuaPacketData.testSendServerPacket(7, 'abc')");
                Assert.Equal("7:abc", mgr.DoString("return got")[0]);
            }
            finally
            {
                mgr.Destroy();
            }
        }
    }
}
