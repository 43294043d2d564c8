/*
 * Pauses and resumes parts of a battle scene and records each pause under the integer id it
 * returns, so the pause can be undone later. A pause call asks the component pausers (behavior
 * tree, nav mesh, particle, animator, BattleRoot time, soldier and effect) to stop a root
 * GameObject. It then stores one PauseOperation per paused object, or per time pause, under a new
 * id in dictOperation. The matching Resume call replays that list and drops the id. Ids start at
 * 1, so the failure value 0 never matches a live entry and resuming it does nothing. All state
 * lives in the lazily created singleton Inst.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Water.Game;
using Water.Game.Util;

namespace Water.Battle
{
  public class BattlePauseControl
  {
    public static BattlePauseControl Inst {
      get {
        if (m_instance == null) {
          m_instance = new BattlePauseControl();
        }
        return m_instance;
      }
    }

    private BattlePauseControl() { }

    /// <summary>
    /// Clears every pauser and the record and restarts ids from 1. Ids handed out before this no
    /// longer match anything, so their Resume calls do nothing.
    /// </summary>
    public void Reset() {
      uidInc = 0;
      animatorPause.Clear();
      particlePause.Clear();
      navmeshPause.Clear();
      behaviorTreePause.Clear();
      battleTsPause.Clear();
      SolProxyPause.Clear();
      EffectPause.Clear();
      dictOperation.Clear();
    }

    // root level
    private int NextUid()
    {
      // Pre-increment, so the first id is 1.
      return ++uidInc;
    }

    /// <summary>
    /// Pauses the four per-object systems under a root; ResumeRootGo undoes them in reverse order.
    /// </summary>
    private void PauseRootGo(GameObject go)
    {
      behaviorTreePause.PauseAll(go);
      navmeshPause.PauseAll(go);
      particlePause.PauseAll(go);
      animatorPause.PauseAll(go);
    }

    public void ResumeRootGo(GameObject go)
    {
      animatorPause.ResumeAll(go);
      particlePause.ResumeAll(go);
      navmeshPause.ResumeAll(go);
      behaviorTreePause.ResumeAll(go);
    }

    /// <summary>
    /// Reports whether any live pause was made by this trigger. Every operation in one list gets
    /// the trigger of a single pause call, so checking the first is enough. Empty lists, which
    /// PauseGame stores when it finds nothing to pause, are skipped.
    /// </summary>
    public bool HasTrigger(EPauseTrigger type)
    {
      var et = dictOperation.GetEnumerator();
      while (et.MoveNext()) {
        var data = et.Current.Value;
        int count = data.Count;
        if (count == 0)
          continue;
        var op = data[0];
        if (op.trigger == type)
          return true;
      }
      return false;
    }

    private static BattlePauseControl m_instance = null;

    private int uidInc = 0;
    private const string BattleRoot = "BattleRoot";
    private BehaviorTreePause behaviorTreePause = new BehaviorTreePause();
    private ParticlePause particlePause = new ParticlePause();
    private AnimatorPause animatorPause = new AnimatorPause();
    private NavMeshPause navmeshPause = new NavMeshPause();
    private BattleTsPause battleTsPause = new BattleTsPause();
    public SoldierPause SolProxyPause = new SoldierPause();
    public RootEffPause EffectPause = new RootEffPause();

    /// <summary>
    /// Id -&gt; the operations made by one pause call; each Resume method reads and then removes
    /// its entry.
    /// </summary>
    private Dictionary<int, List<PauseOperation>> dictOperation = new Dictionary<int, List<PauseOperation>>();

    #region pause time
    /// <summary>
    /// 时间暂停: 仅停止 BattleRoot(特效移动，伤害飘字等)，
    /// 不停止战斗角色的状态机、动画(攻击特效为动画事件)
    /// </summary>
    public int PauseTime(EPauseTrigger triggerType)
    {
      // Only BattleRoot's time is stopped; soldiers' state machines and animators keep running.
      GameObject goRoot = GameObject.Find(BattleRoot);
      if (goRoot == null) {
        Debug.LogError("BattleRoot Not Found.");
        return 0;
      }

      int uid = NextUid();

      battleTsPause.PauseAll(goRoot);

      var operationList = new List<PauseOperation>();
      var op = new PauseOperation(EPauseObjType.Time, triggerType, null);
      operationList.Add(op);
      dictOperation.Add(uid, operationList);
      return uid;
    }

    public void ResumeTime(int uid)
    {
      // Unknown ids are ignored, including 0 and ids already resumed, so resuming twice is
      // harmless.
      if (!dictOperation.ContainsKey(uid))
        return;

      var operationList = dictOperation[uid];
      foreach (var op in operationList) {
        // If BattleRoot is gone by now, the time pause is not undone, but the id is still removed
        // below.
        GameObject goRoot = GameObject.Find(BattleRoot);
        if (goRoot == null) {
          continue;
        }

        switch(op.type) {
          case EPauseObjType.Time:
            battleTsPause.ResumeAll(goRoot);
            break;
        }
      }

      operationList.Clear();
      dictOperation.Remove(uid);
    }
    #endregion

    /// <summary>
    /// Pauses one soldier's root object and its soldier-specific parts under a new id. A null proxy
    /// returns 0 and records nothing.
    /// </summary>
    public int PauseSoldier(EPauseTrigger triggerType, SoldierProxy sp)
    {
      if (sp == null) {
        Debug.LogError("SoldierProxy Cannot be NUll");
        return 0;
      }

      var operationList = new List<PauseOperation>();
      int uid = NextUid();

      var op = new PauseOperation(EPauseObjType.Soldier, triggerType, sp.gameObject);
      operationList.Add(op);
      PauseRootGo(sp.gameObject);
      SolProxyPause.PauseAll(sp.gameObject);

      dictOperation.Add(uid, operationList);
      return uid;
    }

    public void ResumeSoldier(int uid)
    {
      if (!dictOperation.ContainsKey(uid))
        return;

      var operationList = dictOperation[uid];
      foreach (var op in operationList) {
        var go = op.rootGo;
        if (go != null) {
          // Root-level systems are resumed for the recorded object, then the switch undoes the
          // type-specific part.
          ResumeRootGo(go);
        }

        switch (op.type) {
          case EPauseObjType.Soldier:
            SolProxyPause.ResumeAll(go);
            break;
        }
      }

      operationList.Clear();
      dictOperation.Remove(uid);
    }

    /// <summary>
    /// Walks from go up the parent chain and returns true as soon as an object is registered in
    /// SolProxyPause. The walk stops at the first object with a SoldierProxy, after checking that
    /// object itself. Example: Effect -&gt; Soldier (paused) -&gt; Group finds Soldier listed and
    /// returns true. If Soldier were not paused, Group is never checked.
    /// </summary>
    public bool IsSoldierPaused(GameObject go)
    {
      //技能特效是SkillEffect，怪物伤害是DamageNumberControler。
      //找到其父角色的proxy是否被暂停
      //特效、伤害飘字根据ai暂停逻辑相同
      Transform tf = go.transform;
      while (tf != null) {
        if (SolProxyPause.Contains(tf.gameObject.GetInstanceID())) {
          return true;
        }
        else if (tf.GetComponent<SoldierProxy>() != null) {
          break;
        }
        tf = tf.parent;
      }
      return false;
    }

    /// <summary>
    /// Pauses an effect without creating an id or dictOperation entry, so HasTrigger and the Resume
    /// methods do not see it.
    /// </summary>
    public void PauseEffect(EffectBehaviour eff)
    {
      if (eff == null)
        return;
      PauseRootGo(eff.gameObject);
      EffectPause.PauseAll(eff.gameObject);
    }

    /// <summary>
    /// 暂停 BattleRoot下的角色，角色scene中的effect root
    /// effectRoot和PauseTime区别是暂停角色动作
    /// </summary>
    public int PauseGame(EPauseTrigger triggerType, SoldierProxy senderSp = null)
    {
      // All lists are gathered before anything is paused. Each paused object gets its own
      // PauseOperation so ResumeGame undoes exactly these objects.
      var soldierList = GetBattleSoldierList();
      var effectRoots = GetRootEffectsList();
      var goTreeRoot = GetRootTreeList();
      var operationList = new List<PauseOperation>();
      int uid = NextUid();

      // Time
      GameObject goRoot = GameObject.Find(BattleRoot);
      if (goRoot) {
        battleTsPause.PauseAll(goRoot);

        var op = new PauseOperation(EPauseObjType.Time, triggerType, null);
        operationList.Add(op);
      }

      // Soldier
      for (int i = 0; i < soldierList.Count; i++) {
        if (soldierList[i] == null || soldierList[i].gameObject == null)
          continue;

        // The sender soldier, matched by instance id, keeps running while the other soldiers are
        // paused.
        if (senderSp != null && soldierList[i].gameObject.GetInstanceID() == senderSp.gameObject.GetInstanceID())
          continue;

        var op = new PauseOperation(EPauseObjType.Soldier, triggerType, soldierList[i].gameObject);
        operationList.Add(op);

        PauseRootGo(soldierList[i].gameObject);
        SolProxyPause.PauseAll(soldierList[i]);
      }

      // Effect
      for (int i = 0; i < effectRoots.Count; ++i) {
        if (effectRoots[i] == null || effectRoots[i].gameObject == null)
          continue;

        var op = new PauseOperation(EPauseObjType.Effect, triggerType, effectRoots[i].gameObject);
        operationList.Add(op);

        PauseRootGo(effectRoots[i].gameObject);
        EffectPause.PauseAll(effectRoots[i]);
      }

      // Tree
      for (int i = 0; i < goTreeRoot.Count; i++) {
        if (goTreeRoot[i] == null || goTreeRoot[i].gameObject == null)
          continue;

        // Behavior tree roots get only the root-level pause; ResumeGame undoes it through
        // ResumeRootGo and has no BT case.
        var op = new PauseOperation(EPauseObjType.BT, triggerType, goTreeRoot[i].gameObject);
        operationList.Add(op);

        PauseRootGo(goTreeRoot[i].gameObject);
      }

      dictOperation.Add(uid, operationList);
      return uid;
    }

    public void ResumeGame(int uid)
    {
      if (!dictOperation.ContainsKey(uid))
        return;

      var operationList = dictOperation[uid];
      foreach (var op in operationList) {
        var go = op.rootGo;
        if (go != null) {
          ResumeRootGo(go);
        }

        switch (op.type) {
          case EPauseObjType.Soldier:
            SolProxyPause.ResumeAll(go);
            break;
          case EPauseObjType.Effect:
            EffectPause.ResumeAll(go);
            break;
          // Time operations carry no rootGo, so BattleRoot is looked up again here.
          case EPauseObjType.Time:
            GameObject goRoot = GameObject.Find(BattleRoot);
            if (goRoot) {
              battleTsPause.ResumeAll(goRoot);
            }
            break;
        }
      }

      operationList.Clear();
      dictOperation.Remove(uid);
    }


#region helper

    /// <summary>
    /// Collects spawned effects that sit at scene top level (no parent). Effects with a parent are
    /// not included.
    /// </summary>
    private List<GameObject> GetRootEffectsList()
    {
      List<GameObject> effectRoots = new List<GameObject>();
      Dictionary<int, GameObject>.ValueCollection.Enumerator iter;
      iter = EffectBehaviour.spawnedDict.Values.GetEnumerator();
      while (iter.MoveNext()) {
        var tf = iter.Current;
        if (tf == null) {
          Debug.LogWarning("something spawned missing");
          continue;
        }
        if (tf.transform.parent == null) {
          effectRoots.Add(tf);
        }
      }
      return effectRoots;
    }

    /// <summary>
    /// Scans the root objects of every loaded scene for a BehaviorTree component, skipping the
    /// object named BattleRoot.
    /// </summary>
    private List<GameObject> GetRootTreeList()
    {
      var goTreesRoot = new List<GameObject>();

      for (int i = 0; i < UnityEngine.SceneManagement.SceneManager.sceneCount; ++i) {
        UnityEngine.SceneManagement.Scene scene = UnityEngine.SceneManagement.SceneManager.GetSceneAt(i);
        GameObject[] rootObjs = scene.GetRootGameObjects();
        for (int j = 0; j < rootObjs.Length; ++j) {
          if (rootObjs[j].GetComponent<BehaviorDesigner.Runtime.BehaviorTree>() != null  
            && rootObjs[j].name != BattleRoot) {
            goTreesRoot.Add(rootObjs[j]);
          }
        }
      }
      return goTreesRoot;
    }

    /// <summary>
    /// Soldiers are the grandchildren of BattleRoot: BattleRoot -&gt; group -&gt; soldier. Two
    /// groups with 3 and 2 children give 5 entries; deeper objects are not included.
    /// </summary>
    private List<GameObject> GetBattleSoldierList()
    {
      var solList = new List<GameObject>();
      GameObject goRoot = GameObject.Find(BattleRoot);
      var tfSoldierParent = goRoot.transform;
      Transform tfParent = null;
      for (int k = 0, kCnt = tfSoldierParent.childCount; k < kCnt; k++) {
        tfParent = tfSoldierParent.GetChild(k);
        for (int n = 0, cntN = tfParent.childCount; n < cntN; n++) {
          solList.Add(tfParent.GetChild(n).gameObject);
        }
      }
      return solList;
    }

#endregion helper

  }
}
