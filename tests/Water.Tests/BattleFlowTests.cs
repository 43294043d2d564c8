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
        PlayerLoop.Reset();
        battle = new GameObject("BattleRoot").AddComponent<BattleProxy>();
        battle.StageEditor = new GameObject("StageEditor").AddComponent<StageEditor>();
        scene = new GameObject("BattleScene").AddComponent<BattleScene>();
        scene.teamID = 1;
        scene.CameraCtrl = new GameObject("Camera").AddComponent<CameraCtrl>();
        BattleConfig.Inst.SwitchBenchHeroCD = BattleConfig.Inst.SwitchWildHeroCD = 3f;
    }

    public void Dispose()
    {
        PlayerLoop.Reset();
        LuaScriptMgr.Instance?.Destroy();
    }


    private static byte[] Packet(ProtoBuf.IExtensible message)
    {
        var pb = new ProtocolItem.ProtocolBuffer();
        new ProtocolItem(message).ParseItem(pb);
        return pb.stream.ToArray().Take(pb.len).ToArray();
    }

    private static T Read<T>(Socket server) where T : class
    {
        var head = new byte[8];
        for (int n = 0; n < 8;)
            n += server.Receive(head, n, 8 - n, SocketFlags.None);
        var body = new byte[System.BitConverter.ToInt32(head, 0) - 8];
        for (int n = 0; n < body.Length;)
            n += server.Receive(body, n, body.Length - n, SocketFlags.None);
        Assert.Equal(typeof(T), ProtocolConf.GetTypeByID(System.BitConverter.ToUInt32(head, 4)));
        return (T)ProtoBuf.Serializer.NonGeneric.Deserialize(typeof(T), new MemoryStream(body));
    }

    private static void Pump(System.Func<bool> until)
    {
        for (int i = 0; i < 300 && !until(); i++)
        {
            System.Threading.Thread.Sleep(10);
            Observers.Facade.Instance.DeliverNotifications();
            PlayerLoop.Step();
        }
    }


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
        host.Hp = 40;
        Assert.False(filter.Filter(EventArgs(host, target, false), "SOL_AFTER_SKILL"));
        Assert.True(filter.Filter(EventArgs(host, target, true), "SOL_AFTER_SKILL"));
        // the target-HP conditions compare the other way round from the self ones, as written
        Assert.True(new BattleEventFilter("10:5000").Filter(EventArgs(host, target, false), "SOL_AFTER_SKILL"));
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
        Assert.Equal(0, pause.PauseSoldier(EPauseTrigger.Guide, null));
    }




    [Fact]
    public void NpcTriggerCallsTheLuaFunctionItsNpcNames()
    {
        var lua = new LuaScriptMgr();
        lua.DoString(@"opened = nil
            water = { IsModuleUnlocked = function(id) return true end,
                      showArenaMainUIView = function() opened = 'arena' end }");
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
