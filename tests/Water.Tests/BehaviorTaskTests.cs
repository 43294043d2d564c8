using System.Collections.Generic;
using System.IO;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.Basic.SharedVariables;
using BehaviorDesigner.Runtime.Tasks.Basic.UnityGameObject;
using UnityEngine;
using Water;
using Water.Battle;
using Water.Config;
using Xunit;

/// <summary>
/// Behavior tasks run in trees built in code on soldiers, on the engine stand-in's player loop.
/// Battle time is stepped by hand: the BattleProxy's own clock is switched off.
/// </summary>
public class BehaviorTaskTests : System.IDisposable
{
    private readonly BattleProxy battle;
    private readonly TeamProxy heroes = new TeamProxy { TeamID = 1 };
    private readonly TeamProxy monsters = new TeamProxy { TeamID = 2 };

    public BehaviorTaskTests()
    {
        PlayerLoop.Reset();
        battle = new GameObject("BattleRoot").AddComponent<BattleProxy>();
        battle.enabled = false;
        battle.teams.Add(heroes);
        battle.teams.Add(monsters);
    }

    public void Dispose()
    {
        PlayerLoop.Reset();
    }

    private SoldierProxy Soldier(TeamProxy team, float x, float z = 0f)
    {
        var sp = new GameObject("soldier" + battle.soldiers.Count).AddComponent<SoldierProxy>();
        sp.transform.position = new Vector3(x, 0f, z);
        sp.Hp = sp.HpMax = 100;
        sp.InField = true;
        sp.teamProxy = team;
        sp.TeamID = team.TeamID;
        team.allSoldierProxies.Add(sp);
        battle.soldiers.Add(sp);
        return sp;
    }

    private static BehaviorTree Tree(Component owner, Task root)
    {
        var bt = owner.gameObject.AddComponent<BehaviorTree>();
        bt.StartWhenEnabled = false;
        bt.RootTask = root;
        bt.EnableBehavior();
        return bt;
    }

    /// <summary>One frame, with battle time moved on by dt first.</summary>
    private void Step(float dt = 0.1f)
    {
        battle.DeltaTime = dt;
        battle.Ts += dt;
        PlayerLoop.Step();
    }

    private static SharedGameObject G(GameObject go)
    {
        return new SharedGameObject { Value = go };
    }

    /// <summary>A leaf that counts its runs and stays Running for the given number of ticks.</summary>
    private class Probe : Action
    {
        public int starts, ends, ticksLeft, runFor;
        public override void OnStart() { ++starts; ticksLeft = runFor; }
        public override TaskStatus OnUpdate() { return ticksLeft-- > 0 ? TaskStatus.Running : TaskStatus.Success; }
        public override void OnEnd() { ++ends; }
    }

    [Fact]
    public void FindNearEnemyTakesUntakenEnemyInGuardDistanceAndKeepsACloseTarget()
    {
        var me = Soldier(heroes, 0);
        var mate = Soldier(heroes, 0);
        var taken = Soldier(monsters, 1);
        var inGuard = Soldier(monsters, 3);
        var far = Soldier(monsters, 8);
        mate.targetsFirstGO = taken.gameObject;
        var store = new SharedGameObject { Name = "store" };
        var task = new FindNearEnemy {
            Enemies = new SharedGameObjectList(), TargetGO = new SharedGameObject(), StoreGO = store, GuardDistance = 5f,
        };
        task.Enemies.Value = new List<GameObject> { taken.gameObject, far.gameObject, inGuard.gameObject };
        task.TargetGO.Value = me.gameObject;
        var bt = Tree(me, task);
        Step();
        Assert.Equal(inGuard.gameObject, store.Value);
        Assert.Equal(TaskStatus.Success, bt.ExecutionStatus);

        // With nothing inside the guard distance, the nearest untaken enemy wins.
        task.GuardDistance.Value = 0.5f;
        bt.EnableBehavior();
        Step();
        Assert.Equal(inGuard.gameObject, store.Value);

        // A previous target still inside the guard distance is kept, although another one now qualifies.
        task.GuardDistance.Value = 5f;
        me.targetsFirstGO = far.gameObject;
        mate.targetsFirstGO = null;
        far.transform.position = new Vector3(4, 0, 0);
        bt.EnableBehavior();
        Step();
        Assert.Equal(inGuard.gameObject, store.Value);
        // Once it has moved out, the first untaken enemy in guard distance is taken.
        far.transform.position = new Vector3(9, 0, 0);
        bt.EnableBehavior();
        Step();
        Assert.Equal(taken.gameObject, store.Value);
    }

    [Fact]
    public void AttackRangeAndDistanceConditionsAnswerByGroundDistance()
    {
        var a = Soldier(heroes, 0);
        var b = Soldier(monsters, 3);
        a.ColliderRadius = b.ColliderRadius = 0.5f;
        var range = new IsInAtkRange { srcGO = G(a.gameObject), destGO = G(b.gameObject), atkDis = 2f };
        var bt = Tree(a, range);
        Step();
        Assert.Equal(TaskStatus.Success, bt.ExecutionStatus);
        b.transform.position = new Vector3(3.1f, 5f, 0f);
        bt.EnableBehavior();
        Step();
        Assert.Equal(TaskStatus.Failure, bt.ExecutionStatus);

        // An object variable set to None falls back to its position; Get stores the distance.
        var dist = new CompareDistance {
            srcGO = new SharedGameObject { IsShared = true }, srcPos = new SharedVector3 { Value = new Vector3(0, 0, 4) }, destGO = G(a.gameObject),
            op = CompareDistance.CompareOP.Less, compareTo = 5f,
        };
        var bt2 = Tree(b, dist);
        Step();
        Assert.Equal(TaskStatus.Success, bt2.ExecutionStatus);
        dist.op = CompareDistance.CompareOP.GEqual;
        bt2.EnableBehavior();
        Step();
        Assert.Equal(TaskStatus.Failure, bt2.ExecutionStatus);
        dist.op = CompareDistance.CompareOP.Get;
        bt2.EnableBehavior();
        Step();
        Assert.Equal(4f, dist.compareTo.Value, 3);
    }

    [Fact]
    public void ForRunsItsChildFromStartToMaxByStep()
    {
        var me = Soldier(heroes, 0);
        var child = new Probe();
        var loop = new For { start = 1, max = 7, step = 2 };
        loop.AddChild(child, 0);
        var bt = Tree(me, loop);
        for (int i = 0; i < 10; ++i) {
            Step();
        }
        Assert.Equal(3, child.starts);
        Assert.Equal(7, loop.cur.Value);
        Assert.Equal(TaskStatus.Success, bt.ExecutionStatus);
    }

    [Fact]
    public void IntervalRepeaterRunsItsChildEachIntervalUntilDurationOrSkillEnd()
    {
        var me = Soldier(heroes, 0);
        var child = new Probe();
        var repeater = new IntervalRepeater { duration = 2f, interval = 0.5f };
        repeater.AddChild(child, 0);
        var bt = Tree(me, repeater);
        int frames = 0;
        while (bt.ExecutionStatus == TaskStatus.Running && frames++ < 100) {
            Step(0.1f);
        }
        // The first run comes at once, then one each 0.5 s of battle time, until 0.05 s short of 2 s.
        Assert.Equal(5, child.starts);
        Assert.Equal(21, frames);

        // Attack speed 2 halves the interval; "BUFF_RESET_DURATION" restarts the window.
        me.ASpeed = 2;
        child.starts = 0;
        bt.EnableBehavior();
        for (int i = 0; i < 15; ++i) {
            Step(0.1f);
        }
        bt.SendEvent("BUFF_RESET_DURATION");
        frames = 0;
        while (bt.ExecutionStatus == TaskStatus.Running && frames++ < 100) {
            Step(0.1f);
        }
        // A full 2 s window after the event (without it the run would end 5 frames later).
        Assert.Equal(20, frames);
        Assert.Equal(16, child.starts);

        // A negative duration repeats until the soldier's skill ends.
        repeater.duration.Value = -1;
        child.starts = 0;
        bt.EnableBehavior();
        for (int i = 0; i < 30; ++i) {
            Step(0.1f);
        }
        Assert.Equal(TaskStatus.Running, bt.ExecutionStatus);
        me.DispatchPriEvent("SOL_AFTER_SKILL");
        Step(0.1f);
        Assert.Equal(TaskStatus.Success, bt.ExecutionStatus);
        Assert.Equal(13, child.starts);

        // An interval of 0 runs the child once.
        repeater.duration.Value = 2;
        repeater.interval.Value = 0;
        child.starts = 0;
        bt.EnableBehavior();
        Step(0.1f);
        Step(0.1f);
        Assert.Equal(TaskStatus.Success, bt.ExecutionStatus);
        Assert.Equal(1, child.starts);
    }

    [Fact]
    public void ABuffTreeWaitingOnHasReceivedEventRunsItsEffectWhenKeepBuffUntilEndEnds()
    {
        var me = Soldier(heroes, 0);
        var buff = new GameObject("buff");
        var effect = new Probe();
        var wait = new BehaviorDesigner.Runtime.Tasks.Composites.Sequence();
        wait.AddChild(new HasReceivedEvent { eventName = new SharedString { Value = "BUFF_END" } }, 0);
        wait.AddChild(effect, 1);
        var repeater = new IntervalRepeater { duration = 10f, interval = 0.1f };
        repeater.AddChild(wait, 0);
        Tree(buff.transform, repeater);
        var skill = Tree(me, new KeepBuffUntilEnd { buffGoList = new SharedGameObjectList { Value = new List<GameObject> { buff } } });
        Step();
        Step();
        Assert.Equal(0, effect.starts);
        skill.DisableBehavior();
        Step();
        Step();
        Assert.Equal(1, effect.starts);
    }

    [Fact]
    public void KeepEffectHoldsItsEffectWhileRunningAndRemovesItOnAbortOrDisable()
    {
        BuffData.linkLuaConfig(null);
        BuffData.LoadFromContent("k_Id,i_FormulaId\n31,9\n");
        FormulaData.linkLuaConfig(null);
        FormulaData.LoadFromContent("k_Id,s_Formula,i_arg1,i_arg2\n9,arg1*skillLv+arg2,10,3\n");
        var host = Soldier(heroes, 0);
        var target = Soldier(monsters, 1);
        host.skillLvs[5] = 2;
        var keep = new KeepEffect {
            host = G(host.gameObject), target = G(target.gameObject), propertyType = (int)EPropertyType.Hp,
            useFormula = true, skillId = 5, buffId = 31,
        };
        // A parent switching to its other child aborts the effect task.
        var pick = new SharedInt { Name = "kid" };
        var selector = new ChildSelector { kidIdx = pick };
        selector.AddChild(keep, 0);
        selector.AddChild(new Probe { runFor = 100 }, 1);
        var bt = Tree(host, selector);
        Step();
        Step();
        var effect = Assert.Single(target.effects).Value;
        Assert.Equal(23f, effect.value);
        Assert.True(effect.boolValue);
        Assert.Equal(23f, keep.propertyValue.Value);
        pick.Value = 1;
        Step();
        Assert.Empty(target.effects);

        // Disabling the tree component midway ends the running task too.
        pick.Value = 0;
        keep.useFormula.Value = false;
        keep.propertyValue.Value = -4f;
        Step();
        Assert.False(Assert.Single(target.effects).Value.boolValue);
        bt.enabled = false;
        Assert.Empty(target.effects);
    }

    [Fact]
    public void CheckEventConditionPassesOnlyWhenSkillHostAndTargetSatisfyItsFilter()
    {
        var host = Soldier(heroes, 0);
        var target = Soldier(monsters, 1);
        host.Hp = 80;
        var check = new CheckEventCondition {
            skillID = 101, host = G(host.gameObject), target = G(target.gameObject),
            evtFilter = new SharedString { Value = "15:101&8:5000" },
        };
        var bt = Tree(host, check);
        System.Func<TaskStatus> run = () => { bt.EnableBehavior(); Step(); return bt.ExecutionStatus; };
        Assert.Equal(TaskStatus.Success, run());
        check.skillID.Value = 102;
        Assert.Equal(TaskStatus.Failure, run());
        check.skillID.Value = 101;
        host.Hp = 40;
        Assert.Equal(TaskStatus.Failure, run());

        // Either group may pass: here the target carries buff 7.
        check.evtFilter.Value = "15:102|12:0:7";
        Assert.Equal(TaskStatus.Failure, run());
        target.buffs.Add(new SoldierBuff { buffId = 7 });
        Assert.Equal(TaskStatus.Success, run());
        check.evtFilter.Value = "";
        target.buffs.Clear();
        Assert.Equal(TaskStatus.Success, run());
    }

    [Fact]
    public void MateCtrlSelectorFollowsStandsOrGoesItsWayAsItsRangesSay()
    {
        BattlePauseControl.Inst.Reset();
        var leader = Soldier(heroes, 0);
        leader.IsLeader = true;
        var mate = Soldier(heroes, 8);
        mate.FollowRange = 3;
        mate.BackRange = 6;
        var follow = new Probe { runFor = 1000 };
        var other = new Probe { runFor = 1000 };
        var stand = new Probe { runFor = 1000 };
        var selector = new MateCtrlSelector();
        selector.AddChild(follow, 0);
        selector.AddChild(other, 1);
        selector.AddChild(stand, 2);
        Tree(mate, selector);
        System.Func<float, Probe> at = x => {
            mate.transform.position = new Vector3(x, 0, 0);
            Step();
            return new[] { follow, other, stand }[System.Array.FindIndex(new[] { follow, other, stand }, p => p.Status == TaskStatus.Running)];
        };
        // Beyond BackRange it follows, and keeps following until inside FollowRange.
        Assert.Same(follow, at(8));
        Assert.Equal(leader.gameObject, selector.Leader.Value);
        Assert.True(selector.HasLeader.Value);
        Assert.Same(follow, at(4));
        Assert.Same(other, at(2));
        Assert.Equal(1, follow.ends);
        Assert.Same(other, at(4));

        // While a guide pauses the battle, it stands inside FollowRange and follows outside it.
        int pause = BattlePauseControl.Inst.PauseTime(EPauseTrigger.Guide);
        Assert.Same(follow, at(4));
        Assert.Same(stand, at(2));
        BattlePauseControl.Inst.ResumeTime(pause);
        Assert.Same(other, at(2));

        // Without a living leader it goes its own way.
        leader.Hp = 0;
        Assert.Same(other, at(8));
        Assert.False(selector.HasLeader.Value);
    }

    [Fact]
    public void CreateTreeRunsATreeFileOfTheDataFolderOnTheSceneWithTheVariablesItIsGiven()
    {
        battle.gameObject.AddComponent<BattleScene>();
        var s0 = Soldier(heroes, 0);
        var s1 = Soldier(heroes, 1);
        string old = Application.dataPath;
        Application.dataPath = Directory.CreateTempSubdirectory().FullName;
        Directory.CreateDirectory(Path.Combine(Application.dataPath, "Resources/Prefab/Battle"));
        File.WriteAllText(Path.Combine(Application.dataPath, "Resources/Prefab/Battle/probe.asset"), @"{
          ""variables"": [ { ""name"": ""times"", ""type"": ""SharedInt"", ""value"": 1 } ],
          ""root"": { ""type"": ""Sequence"", ""children"": [
            { ""type"": ""Selector"", ""children"": [
              { ""type"": ""FindTransform"", ""fields"": { ""gameObjectName"": ""nobody"", ""storeValue"": { ""name"": ""found"" } } },
              { ""type"": ""FindTransform"", ""fields"": { ""gameObjectName"": ""soldier0"", ""storeValue"": { ""name"": ""found"" } } } ] },
            { ""type"": ""For"", ""fields"": { ""start"": 0, ""max"": { ""name"": ""times"" }, ""step"": 1, ""cur"": { ""name"": ""i"" } }, ""children"": [
              { ""type"": ""SetActive"", ""fields"": { ""targetGameObject"": ""soldier1"", ""active"": false } } ] },
            { ""type"": ""SendEvent"", ""fields"": { ""eventName"": ""DONE"" } } ] } }");
        try {
            CreateTree.Execute("probe", "child", battle.gameObject, new[] { new VariablePair { name = "times", param = 3 } });
        } finally {
            Application.dataPath = old;
        }
        var bt = battle.transform.Find("child").GetComponent<BehaviorTree>();
        int done = 0;
        bt.RegisterEvent("DONE", () => ++done);
        for (int i = 0; i < 5; ++i) {
            Step();
        }
        Assert.Equal(TaskStatus.Success, bt.ExecutionStatus);
        Assert.Equal(s0.transform, bt.GetVariable("found").GetValue());
        Assert.Equal(3, bt.GetVariable("i").GetValue());
        Assert.False(s1.gameObject.activeSelf);
        Assert.Equal(1, done);
    }

    [Fact]
    public void CityAvatarMoveToPosSucceedsWhenTheAvatarsAgentHasWalkedToAFarTarget()
    {
        BattleConfigData.linkLuaConfig(null);
        BattleConfigData.LoadFromContent("k_Id,i_Vaule\n9,6\n");
        var avatar = new GameObject("avatar").AddComponent<CityAvatar>();
        avatar.UpdateModel("roles/cityavatar_c");
        var target = new Vector3(30f, 0f, 40f);
        var bt = Tree(avatar, new CityAvatarMoveToPos { targetPos = new SharedVector3 { Value = target }, navGo = G(avatar.gameObject) });
        Time.timeScale = 1000f;
        try {
            int frames = 0;
            while (bt.ExecutionStatus == TaskStatus.Running && frames++ < 100000) {
                PlayerLoop.Step();
            }
        } finally {
            Time.timeScale = 1f;
            BattleConfigData.linkLuaConfig(null);
        }
        Assert.Equal(TaskStatus.Success, bt.ExecutionStatus);
        Assert.True(Vector3.Distance(avatar.Position, target) < 0.3f);
        Assert.False(avatar.IsRunning);
    }
}
