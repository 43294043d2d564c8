/*
 * Runs the battle code end to end under xunit. The constructor builds a battle root, stage editor,
 * scene with team 1 and camera on a reset player loop, and Dispose resets the loop again and
 * closes any Lua VM a test made. Network tests connect the protocol proxy to a loopback listener
 * and play the server: Read decodes what the client sent, Packet frames a server reply, and Pump
 * delivers notifications and steps the loop until a condition holds. Team builds a five-hero team
 * that is registered with both the battle and its team proxy.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using GameBase.Protocol;
using Protocol.C2S;
using Protocol.S2C;
using UnityEngine;
using Water;
using Water.Battle;
using Water.BattleGuides;
using Water.Config;
using Xunit;

/// <summary>
/// The battle flow on the engine stand-in: a battle scene with its teams, the mediator talking to a
/// server on a loopback socket, and the Lua bridge for what the game asks of its scripts.
/// </summary>
[Collection("Lua")]
public class BattleFlowTests : System.IDisposable
{
    private readonly BattleProxy battle;
    private readonly BattleScene scene;

    public BattleFlowTests()
    {
        // Each test starts from an empty loop, since the player loop is shared by the whole
        // process.
        PlayerLoop.Reset();
        battle = new GameObject("BattleRoot").AddComponent<BattleProxy>();
        battle.StageEditor = new GameObject("StageEditor").AddComponent<StageEditor>();
        scene = new GameObject("BattleScene").AddComponent<BattleScene>();
        scene.teamID = 1;
        scene.CameraCtrl = new GameObject("Camera").AddComponent<CameraCtrl>();
        // Both cooldowns are set to 3 seconds so the cooldown test can clear one with a single
        // UpdateCD whose DeltaTime equals it.
        BattleConfig.Inst.SwitchBenchHeroCD = BattleConfig.Inst.SwitchWildHeroCD = 3f;
    }

    public void Dispose()
    {
        PlayerLoop.Reset();
        // Only tests that create a LuaScriptMgr leave an Instance, hence the null check;
        // destroying it closes the VM before the next test builds its own.
        LuaScriptMgr.Instance?.Destroy();
    }

    /// <summary>A team of five heroes in slots 0-4; the first three are in the field.</summary>
    private HeroTeam Team(int teamId, int uid)
    {
        var tp = new TeamProxy { TeamID = teamId, UID = uid };
        battle.teams.Add(tp);
        tp.HeroTeam = new HeroTeam(null, tp);
        // Slots 0-2 go in the field and 3-4 on the bench; DataID is 100 plus the slot, so a
        // mirrored team built the same way can be matched by id.
        for (int i = 0; i < 5; i++)
        {
            var sp = new GameObject("hero" + teamId + i).AddComponent<SoldierProxy>();
            sp.DataID = 100 + i;
            sp.SlotIndex = i;
            sp.Hp = sp.HpMax = 100;
            sp.InField = i < 3;
            sp.teamProxy = tp;
            sp.moveAvatar = sp.gameObject.AddComponent<MoveAvatar>();
            sp.selfBT = sp.gameObject.AddComponent<BehaviorDesigner.Runtime.BehaviorTree>();
            tp.allSoldierProxies.Add(sp);
            battle.soldiers.Add(sp);
            tp.HeroTeam.AddSol(sp);
        }
        return tp.HeroTeam;
    }

    /// <summary>
    /// Frames the message the same way the client's protocol layer does; the stream may hold more
    /// bytes than were written, so only the first pb.len are kept.
    /// </summary>
    internal static byte[] Packet(ProtoBuf.IExtensible message)
    {
        var pb = new ProtocolItem.ProtocolBuffer();
        new ProtocolItem(message).ParseItem(pb);
        return pb.stream.ToArray().Take(pb.len).ToArray();
    }

    /// <summary>
    /// The header is two 4-byte ints: the whole packet length, header included, and the protocol
    /// id. A length of 20 means a 12-byte body. Receive may return fewer bytes than asked for, so
    /// both the header and the body loop until they are full.
    /// </summary>
    internal static T Read<T>(Socket server) where T : class
    {
        var head = new byte[8];
        for (int n = 0; n < 8;)
            n += server.Receive(head, n, 8 - n, SocketFlags.None);
        var body = new byte[System.BitConverter.ToInt32(head, 0) - 8];
        for (int n = 0; n < body.Length;)
            n += server.Receive(body, n, body.Length - n, SocketFlags.None);
        // The id is checked against T before deserializing, so a different request fails here
        // rather than as a decode error.
        Assert.Equal(typeof(T), ProtocolConf.GetTypeByID(System.BitConverter.ToUInt32(head, 4)));
        return (T)ProtoBuf.Serializer.NonGeneric.Deserialize(typeof(T), new MemoryStream(body));
    }

    /// <summary>
    /// Runs at most 300 rounds of 10 ms (about 3 s) and stops as soon as until holds. It never
    /// fails on timeout, so the asserts that follow are what catch a condition that never came
    /// true.
    /// </summary>
    internal static void Pump(System.Func<bool> until)
    {
        for (int i = 0; i < 300 && !until(); i++)
        {
            System.Threading.Thread.Sleep(10);
            Observers.Facade.Instance.DeliverNotifications();
            PlayerLoop.Step();
        }
    }

    [Fact]
    public void DailyStageBattleSendsItsStartAndEndsWithTheWinRepliesReward()
    {
        var lua = new LuaScriptMgr();
        // Gives Lua the water.role.chat table with a no-op SendLeaveChannel, so a Lua call by that
        // dotted name during the battle finds a function.
        lua.DoString("water = { role = { chat = { SendLeaveChannel = function() end } } }");
        Water.Tests.ProtocolTests.EnsureProtocolConf();
        new Observers.Facade().Awake();
        // Port 0 lets the OS choose a free port, and LocalEndpoint reads it back for Connect.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        ProtocolProxy.Instance.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        BattleRewardVO reward = null;
        SingletonFactory<EventManager>.Instance.AddEventListener("BATTLE_EVT_REWARD", (s, a) => reward = (BattleRewardVO)s);
        // AcceptSocket blocks until a client connects, so Connect has to come before it.
        using (Socket server = listener.AcceptSocket())
        {
            var mediator = new BattleMediator();
            mediator.StartDailyStageBattle(1101);
            Assert.Equal(1101, Read<CS_DAILY_STAGE_START>(server).stage_id);

            // The token 77 from the start result must come back in the verify request, which ties
            // the two messages to one battle.
            server.Send(Packet(new SC_STAGE_START_RESULT { is_avaliable = true, token = 77, battle_info = new STRUCT_BATTLE_INFO() }));
            Pump(() => scene.EndControl != null);
            Assert.Equal(77, scene.srvToken);
            Assert.IsType<DailyStageBattleEnd>(scene.EndControl);

            // winSide 1 equals the scene's teamID, and the verify then carries is_win 1 and the 3
            // stars.
            scene.SceneEnd(new BattleResultVO { winSide = 1, star = 3 });
            var verify = Read<CS_DAILY_STAGE_VERIFY>(server);
            Assert.Equal(77, verify.token);
            Assert.Equal(1, verify.info.is_win);
            Assert.Equal(3, verify.info.star);

            var won = new SC_DAILY_STAGE_VERIFY_RESULT { is_win = true, reward = new STRUCT_REWARD { gold = 250, role_exp = 40 } };
            server.Send(Packet(won));
            Pump(() => reward != null);
        }
        listener.Stop();
        Assert.True(reward.IsWin);
        Assert.Equal(250, reward.AddGold);
        Assert.Equal(40, reward.AddExp);
    }

    [Fact]
    public void GMStageBattleSendsItsStart()
    {
        Water.Tests.ProtocolTests.EnsureProtocolConf();
        new Observers.Facade().Awake();
        // The stage table is filled from CSV text holding one row, stage 1002 with battle type 1.
        StageData.linkLuaConfig(null);
        StageData.LoadFromContent("k_Stage_Id,i_Battle_Type\n1002,1\n");
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        ProtocolProxy.Instance.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        using (Socket server = listener.AcceptSocket())
        {
            // With a 5 s receive timeout, Read throws instead of hanging if the start request
            // never arrives.
            server.ReceiveTimeout = 5000;
            Assert.True(new BattleMediator().StartGMStageClearBattle(1002));
            Assert.Equal(1002, Read<CS_STAGE_START>(server).stage_id);
        }
        listener.Stop();
        StageData.linkLuaConfig(null);
    }

    /// <summary>
    /// Holds the values a filter reads: host and target in oValue and the crit flag in bValue,
    /// keyed by the EBattleEventArgKey value as an int.
    /// </summary>
    private static Dictionary<int, ObjectBox> EventArgs(SoldierProxy host, SoldierProxy target, bool crit)
    {
        return new Dictionary<int, ObjectBox> {
            { (int)EBattleEventArgKey.Host, new ObjectBox { oValue = host } },
            { (int)EBattleEventArgKey.Target, new ObjectBox { oValue = target } },
            { (int)EBattleEventArgKey.IsCrit, new ObjectBox { bValue = crit } },
        };
    }

    [Fact]
    public void EventFilterPassesOnAnyOrGroupWhoseConditionsAllHold()
    {
        var host = new GameObject("host").AddComponent<SoldierProxy>();
        var target = new GameObject("target").AddComponent<SoldierProxy>();
        host.HpMax = target.HpMax = 100;
        host.Hp = 80;
        target.Hp = 20;
        host.buffs.Add(new SoldierBuff { buffId = 7 });

        // (self HP above 50% and host has buff 7) or a critical hit
        var filter = new BattleEventFilter("8:5000&13:0:7|4:1");
        Assert.True(filter.Filter(EventArgs(host, target, false), "SOL_AFTER_SKILL"));
        // At 40 of 100 HP the first group fails, so from here only the crit group can pass.
        host.Hp = 40;
        Assert.False(filter.Filter(EventArgs(host, target, false), "SOL_AFTER_SKILL"));
        Assert.True(filter.Filter(EventArgs(host, target, true), "SOL_AFTER_SKILL"));
        // target HP (20%) above 50% fails, below 50% holds
        Assert.False(new BattleEventFilter("10:5000").Filter(EventArgs(host, target, false), "SOL_AFTER_SKILL"));
        Assert.True(new BattleEventFilter("11:5000").Filter(EventArgs(host, target, false), "SOL_AFTER_SKILL"));
        // 12:0:9 fails on its own (next assert), so the 9:5000 group after the | is what lets this
        // pass.
        Assert.True(new BattleEventFilter("12:0:9|9:5000").Filter(EventArgs(host, target, false), "SOL_AFTER_SKILL"));
        Assert.False(new BattleEventFilter("12:0:9").Filter(EventArgs(host, target, false), "SOL_AFTER_SKILL"));

        // an empty expression lets everything through, an unknown key lets nothing through, a
        // non-number argument does not parse
        Assert.True(new BattleEventFilter("").Filter(EventArgs(host, target, false), "SOL_DEAD"));
        Assert.False(new BattleEventFilter("99:1").Filter(EventArgs(host, target, false), "SOL_DEAD"));
        Assert.Throws<System.FormatException>(() => new BattleEventFilter("8:half"));
    }

    [Fact]
    public void PauseControlPausesAndResumesBattleTimeAndASoldier()
    {
        var pause = BattlePauseControl.Inst;
        pause.Reset();
        var sp = new GameObject("sp").AddComponent<SoldierProxy>();
        sp.transform.SetParent(new GameObject("group").transform);
        sp.transform.parent.SetParent(battle.transform);

        // Each pause returns a uid, and resuming takes that uid. While the pause holds, a loop
        // step leaves Ts unchanged.
        int timeUid = pause.PauseTime(EPauseTrigger.Guide);
        Assert.True(battle.IsTsPause);
        Assert.True(pause.HasTrigger(EPauseTrigger.Guide));
        float ts = battle.Ts;
        PlayerLoop.Step();
        Assert.Equal(ts, battle.Ts);
        pause.ResumeTime(timeUid);
        Assert.False(battle.IsTsPause);
        Assert.False(pause.HasTrigger(EPauseTrigger.Guide));

        int solUid = pause.PauseSoldier(EPauseTrigger.Guide, sp);
        Assert.True(pause.IsSoldierPaused(sp.gameObject));
        pause.ResumeSoldier(solUid);
        Assert.False(pause.IsSoldierPaused(sp.gameObject));
        // A null soldier is not paused and gives uid 0.
        Assert.Equal(0, pause.PauseSoldier(EPauseTrigger.Guide, null));
    }

    [Fact]
    public void SwitchMateGuideRunsFromItsCutSceneToTheSwitchClick()
    {
        // The guide needs these objects found by name: dibiao_root with its path, and InitPos_3
        // under the stage editor with three points. The captain is expected at the first point,
        // (0, 0, 5), once the cut scene ends.
        new GameObject("dibiao_root").transform.SetParent(null);
        new GameObject("path").transform.SetParent(GameObject.Find("dibiao_root").transform);
        var initPos = new GameObject("InitPos_3").transform;
        initPos.SetParent(battle.StageEditor.transform);
        for (int i = 0; i < 3; i++)
        {
            var p = new GameObject("p" + i).transform;
            p.SetParent(initPos);
            p.position = new Vector3(i, 0f, 5f);
        }
        HeroTeam team = Team(1, 11);
        var events = SingletonFactory<EventManager>.Instance;
        BattlePauseControl.Inst.Reset();

        var runner = new GameObject("guide").AddComponent<BattleGuideRunner>();
        runner.guideName = "SwitchMateGuide";
        // The loop is stepped once before the cut-scene events, so the runner has had a frame by
        // the time they are dispatched.
        PlayerLoop.Step();
        events.DispatchEvent("EvtCutScenePlayStart");
        events.DispatchEvent("EvtCutSceneEnd");
        PlayerLoop.Step();
        Assert.True(BattlePauseControl.Inst.HasTrigger(EPauseTrigger.Guide));
        Assert.Equal(new Vector3(0f, 0f, 5f), team.CaptainHero.transform.position);
        Assert.True(runner.enabled);

        // The switch-mate click ends the guide: the runner is disabled, the Guide pause is lifted
        // and no tip is left showing.
        events.DispatchEvent("BATTLE_EVT_CLICK_SWITCH_MATE");
        PlayerLoop.Step();
        Assert.False(runner.enabled);
        Assert.False(BattlePauseControl.Inst.HasTrigger(EPauseTrigger.Guide));
        Assert.Null(BattleUIManager.Inst.GuideTip);
    }

    [Fact]
    public void TeamSwitchesMatesOnlyOutsideItsCooldown()
    {
        HeroTeam team = Team(1, 11);
        SoldierProxy bench = team.BenchHero1;
        Assert.True(team.IsCanSwitchMate());
        team.SwitchMate();
        Assert.Same(bench, team.InFieldHero1);
        Assert.True(bench.InField);
        Assert.False(team.IsCanSwitchMate());

        // A DeltaTime equal to the whole bench cooldown clears it with one UpdateCD.
        battle.DeltaTime = BattleConfig.Inst.SwitchBenchHeroCD;
        team.UpdateCD();
        Assert.True(team.IsCanSwitchMate());
        // With both bench heroes dead, a full switch is refused, but the single switch for index 1
        // is still allowed.
        team.BenchHero1.Hp = team.BenchHero2.Hp = 0;
        Assert.False(team.IsCanSwitchMate());
        Assert.True(team.IsCanSwtichSingleMate(1));
    }

    [Fact]
    public void TeamCommandPackedOnOneSceneChangesTheOtherScene()
    {
        HeroTeam sender = Team(1, 11);
        var sent = new List<SC_BATTLE_MULTI_UPDATE>();
        scene.PackEnable = true;
        scene.UpdateSent += (teamId, proto) => sent.Add(proto);
        // With PackEnable on, this command produces exactly one SC_BATTLE_MULTI_UPDATE through
        // UpdateSent (checked below).
        sender.SwitchSingleMate(3);
        SoldierProxy nowCaptain = sender.CaptainHero;

        // the receiving side: the same team in another battle
        PlayerLoop.Reset();
        var other = new GameObject("BattleRoot").AddComponent<BattleProxy>();
        var otherScene = new GameObject("BattleScene").AddComponent<BattleScene>();
        var tp = new TeamProxy { TeamID = 1, UID = 11 };
        other.teams.Add(tp);
        tp.HeroTeam = new HeroTeam(null, tp);
        for (int i = 0; i < 5; i++)
        {
            var sp = new GameObject("mirror" + i).AddComponent<SoldierProxy>();
            sp.DataID = 100 + i;
            sp.SlotIndex = i;
            sp.Hp = sp.HpMax = 100;
            sp.selfBT = sp.gameObject.AddComponent<BehaviorDesigner.Runtime.BehaviorTree>();
            tp.HeroTeam.AddSol(sp);
        }
        otherScene.UnpackEnable = true;
        Assert.Single(sent);
        otherScene.ReceiveUpdate(sent[0]);
        // The two sides hold different objects, so the new captain is matched by DataID.
        Assert.Equal(nowCaptain.DataID, tp.HeroTeam.CaptainHero.DataID);
        Assert.False(tp.HeroTeam.IsCanSwtichSingleMate(0));
    }

    [Fact]
    public void NpcTriggerCallsTheLuaFunctionItsNpcNames()
    {
        var lua = new LuaScriptMgr();
        lua.DoString(@"opened = nil
            water = { IsModuleUnlocked = function(id) return true end,
                      showArenaMainUIView = function() opened = 'arena' end }");
        // NPC 10003 is loaded with i_Func 1 and a Map_Npc_Role_Gap property of 3. In Lua every
        // module counts as unlocked, and showArenaMainUIView sets opened, which the last DoString
        // reads back to show that the call was made.
        NpcData.linkLuaConfig(null);
        NpcData.LoadFromContent("k_Npc_Id,i_Func,i_interval\n10003,1,5\n");
        PropertyData.linkLuaConfig(null);
        PropertyData.LoadFromContent("k_i_Id,s_Value\n" + (int)TablePropertyId.Map_Npc_Role_Gap + ",3\n");
        new GameObject("Sound").AddComponent<SoundManager>().CreateSoundManager();
        var npc = new GameObject("npc").AddComponent<CityNpcAvatar>();
        npc.Init(10003);
        npc.Trigger(new GameObject("player"));
        Assert.Equal("arena", lua.DoString("return opened")[0]);
    }
}
