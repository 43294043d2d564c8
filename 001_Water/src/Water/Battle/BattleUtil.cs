/*
 * Holds battle helpers on a shared instance: random ratio checks, damage and attribute formulas,
 * and two hashes over battle data. It also spawns damage number signs and gold, treasure and item
 * drops through GameAssetCache. Spawned objects are tracked in goCaches until their display ends
 * or Clear despawns them all. LastDamageSignTs staggers property signs per soldier UID.
 */
using Protocol.S2C;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Water.Game;
using Water.Game.Util;
using System.Text;

namespace Water.Battle
{
  public class BattleUtil
  {
    public static readonly BattleUtil Inst = new BattleUtil();

    public const float TEN_THOUSANT = 1e4f;
    public const float CIRCLE_DEGREE = 360f;//别的地方也有同名变量
    private const string DamageSignPath = "UI/UnitUI/Fight/BattleNumberSign";
    private const string ItemPath = "UI/UnitUI/Fight/drop_item";
    private const string GoldPath = "Prefab/Battle/GoldRoot";
    private const string TreasurePath = "roles/npc_baoxiang";
    private static Action<GameObject> lpb;
    private List<GameObject> goCaches = new List<GameObject>();
    /// <summary>
    /// Per soldier UID, the earliest Time.time at which that soldier's next property sign may
    /// appear.
    /// </summary>
    private Dictionary<int, float> LastDamageSignTs = new Dictionary<int, float>();

    public BattleUtil() { }

    /// <summary>
    /// 暴击几率等计算
    /// </summary>
    public static bool IsRatioSuccess(int min, int max, int ratio) {
      // Unity's int Random.Range excludes max, so min 0, max 10000 and ratio 2500 succeed 25% of
      // the time.
      var randVal = UnityEngine.Random.Range(min, max);
      return randVal < ratio;
    }

    /// <summary>
    /// 伤害计算
    /// </summary>
    public static float CombineDP(float d, float p)
    {
      // p is in ten-thousandths. d 100 with p 2500 gives 125; p -20000 gives -100, clamped to 0.
      return Mathf.Max(0, d * (1f + p / TEN_THOUSANT));
    }

    //a基础值，b加法，c等级，d加成
    public static float summonAttribute(float a, float b, int lv, float att)
    {
      // A level below 1 counts as 1. Example: a 10, b 5, lv 3, att 1.2 gives (30 + 5) * 1.2 = 42.
      return (a * Mathf.Max(1, lv) + b) * att;
    }

    public void InitBattleDamageSign(SoldierProxy sp, float value, EBattleSignType type = EBattleSignType.Normal, string prefabPath = "")
    {
      if (Main.IsServer()) {
        return;
      }

      //100个怪打你脸上的伤害飘字，也是弱网下伤害飘一起的罪魁祸首！
      if (type == EBattleSignType.Property) {
        //技能跳字相隔0.2秒，旧方案会冲突
        //新方案时间顺延
        float ts;
        // Property signs for one soldier are queued 0.7 s apart instead of overlapping. Example: a
        // sign at time 10 shows now and books 10.7. A second one at 10.2 gets ts 10.7, so its
        // delay is 0.5 and it books 11.4.
        if (!LastDamageSignTs.TryGetValue(sp.UID, out ts)) {
          ts = Time.time;
        }
        ts = Mathf.Max(Time.time, ts);
        new CoroutineTask<object>(SpawnDamageSign(sp, ts - Time.time, value, type, prefabPath));
        DictionaryUtils.AddOrReplace(LastDamageSignTs, sp.UID, ts + 0.7f);
      }
      else {
        new CoroutineTask<object>(SpawnDamageSign(sp, 0, value, type, prefabPath));
      }

    }

    IEnumerator SpawnDamageSign(SoldierProxy sp, float delay, float value, EBattleSignType type = EBattleSignType.Normal, string prefabPath = "")
    {
      var spawn = new CoroutineTask<GameObject>(GameAssetCache.Inst.Spawn(DamageSignPath));
      yield return spawn.Coroutine;
      var go = spawn.Value;

      // Asset load time counts toward the wait, so a slow load does not push the sign past its
      // slot.
      delay -= spawn.TimeCost;
      if (delay > 0) { 
        yield return new WaitForSeconds(delay);
      }

      // If the soldier was destroyed in the meantime, the sign is not shown and is despawned at
      // once.
      if (sp) {
        var bns = go.GetComponent<BattleNumberSign>();
        bns.Show(sp, value, type, prefabPath);
        // Tracked while visible so Clear can despawn it early.
        goCaches.Add(go);
        yield return new WaitForSeconds(1.5f);
        goCaches.Remove(go);
      }

      GameAssetCache.Inst.Despawn(go);
    }

    public void CreateGold(Vector3 dropPos, Transform target, GoldType type)
    {
      var task = new CoroutineTask<GameObject>(GameAssetCache.Inst.Spawn(GoldPath), true, true, delegate (GameObject go) {
        goCaches.Add(go);
        var goldBehaviour = go.GetComponent<BattleGold>();
        goldBehaviour.Init(dropPos, target, type);
      });
    }

    public void CreateTreasure(Vector3 dropPos, Transform target, RewardContentBase reward)
    {
      var task = new CoroutineTask<GameObject>(GameAssetCache.Inst.Spawn(TreasurePath), true, true, delegate (GameObject go) {
        goCaches.Add(go);
        var tBehaviour = go.GetComponent<BattleTreasure>();
        if (tBehaviour == null)
          tBehaviour = go.AddComponent<BattleTreasure>();
        tBehaviour.Init(dropPos, target, reward);
      });

    }
    public void CreateItem(Vector3 dropPos, Transform target, RewardContentBase reward)
    {
      var task = new CoroutineTask<GameObject>(GameAssetCache.Inst.Spawn(ItemPath), true, true, delegate (GameObject go) {
        goCaches.Add(go);
        var iBehaviour = go.GetComponent<BattleItem>();
        if (iBehaviour == null)
          iBehaviour = go.AddComponent<BattleItem>();
        iBehaviour.Init(dropPos, target, reward);
      });
    }

    public void Clear()
    {
      // Despawns every tracked object and resets the sign queue.
      goCaches.ForEach(c => {
        GameAssetCache.Inst.Despawn(c);
      });
      goCaches.Clear();

      LastDamageSignTs.Clear();
    }

    public int GetBattleCryptoKey(SC_STAGE_START_RESULT  sc)
    {
      // Token plus the DataID of each team soldier and each wave soldier. Int addition wraps on
      // overflow in C#'s default unchecked context.
      int ret = sc.token;
      sc.battle_info.teams.ForEach((t) =>
      {
        t.Soldiers.ForEach((s) =>
        {
          ret += s.DataID;
        });

        t.Waves.ForEach((w) =>
        {
          w.Soldiers.ForEach((s) =>
          {
            ret += s.DataID;
          });
        });
      });
      return ret;
    }

    public string GetMD5Hash(string content)
    {
      using (var md5Hash = System.Security.Cryptography.MD5.Create())
      {
        // Convert the input string to a byte array and compute the hash.
        byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(content));
        StringBuilder sBuilder = new StringBuilder();
        // Lower-case hex, two characters per byte, so the 16-byte MD5 digest becomes 32
        // characters.
        for (int i = 0; i < data.Length; i++)
        {
          sBuilder.Append(data[i].ToString("x2"));
        }
        return sBuilder.ToString();
      }
    }

  }
}
