/*
 * Data holders and small helpers for a battle. They cover NPC spawn records, cutscene entries,
 * wild-wave spawn tables, and a read-only player snapshot built from a server battle-info message.
 * Two drop rollers turn a config row's percentage string into cumulative thresholds and then draw
 * gold types from them. BattleStageEvent switches walls through the current battle proxy's stage
 * editor. MaterialData copies nine shader properties from a material that loads asynchronously, so
 * its values stay at their defaults until the load callback runs; it can later write them onto
 * another material. The last two classes hold shared names, constants and path builders.
 */
using System.Collections.Generic;
using Water.Game;
using UnityEngine;
using Water.BattleEntity;
using Water.Config;
using Water;
using Protocol.S2C;
using GameBase.AssetLoad;

/// <summary>
/// Spawn record for one battle NPC. InitPosName starts as an empty string rather than null; every
/// other field keeps its default until assigned.
/// </summary>
public class BattleNpcData
{
  public int UID;
  public int ObjId;
  public int NpcId;
  public int WaveId;
  public string InitPosName;
  public int SlotIdx;
  public Vector3 InitPos;
  public ENpcItemType Type;
  public string DropId;
  public int OpenLimit;

  public BattleNpcData()
  {
    InitPosName = string.Empty;
  }
}

public class CutSceneData
{
  public bool IsFinished;
  public int ID;
  public StoryDisplayType DisplayType;
  public ECutSceneType Type;
  public ECutSceneKeepType keepType;
  public int Wave;
}

public class BattleStageEvent
{
  public EEventSource TriggerType;
  public EStageEventType EventType;
  public int WaveIndex;
  public List<int> AirWallIndexs = new List<int>();

  /// <summary>
  /// Only the two wall event types do anything. Each listed index goes to the stage editor with
  /// true for eActiveWall and false for eDeactiveWall. Any other EventType, or an empty
  /// AirWallIndexs list, has no effect.
  /// </summary>
  public void Execute()
  {
    switch (EventType)
    {
      case EStageEventType.eActiveWall:
      case EStageEventType.eDeactiveWall:
        bool active = EventType == EStageEventType.eActiveWall;
        AirWallIndexs.ForEach(index =>
        {
          BattleProxy.instance.StageEditor.SetAirWall(index, active);
        });
        break;
    }
  }
}

public class WildObj
{
  public int ObjId;
  public int Weight;
  public int Arg;
  public string DropId;
  public SolData SolData;
  public BattleNpcData NpcData;
}

public class WildWaveData
{
  public int groupId;
  public int idx;
  public int RefreshType;
  public List<string> RefreshParams;
  public List<WildObj> Objs;
}

public class PlayerData
{
  /// <summary>
  /// Identity fields are copied straight from the server message. Gold, WildHp and WildPlayTime are
  /// read only when init_info is present and otherwise stay 0. The head info uses empty strings for
  /// a null name, a null club name or missing title data. HeroInfo.VipLv is set to 0, while the
  /// VipLv property keeps proto.vip_lv.
  /// </summary>
  public PlayerData(Protocol.S2C.STRUCT_BATTLE_PLAYER_INFO proto)
  {
    Proto = proto;
    HeroID = proto.hero_id;
    Name = proto.name;
    Color = proto.color;
    RoleId = proto.role_id;
    ClubId = proto.club_id;
    VipLv = proto.vip_lv;
    PvpOpen = proto.is_open_pvp;

    // The title id is cast to uint for the lookup; a null result leaves TitlePath empty below.
    var titleData = TitleData.GetData((uint)proto.title);

    if (proto.init_info != null)
    {
      Gold = proto.init_info.total_gold;
      WildHp = proto.init_info.hp;
      WildPlayTime = proto.init_info.wild_play_time;
    }

    AvatarShowInfo = new AvatarShowInfo(proto);
    HeroInfo = new RoleHeadInfo()
    {
      RoleName = Name != null ? Name : string.Empty,
      UnionName = proto.club_name != null ? proto.club_name : string.Empty,
      VipLv = 0,
      Color = Color,
      TitlePath = titleData != null ? UIAssetPath.GetPlayerHeadTitleImgPath(titleData.Res) : string.Empty,
      HeadType = EHeadType.Player
    };
  }

  public int HeroID { get; private set; }
  public string Name { get; private set; }
  public int Color { get; private set; }
  public int VipLv { get; private set; }
  public long Gold { get; private set; }
  public int WildHp { get; private set; }
  public int WildPlayTime { get; private set; }
  public AvatarShowInfo AvatarShowInfo { get; private set; }
  public RoleHeadInfo HeroInfo { get; private set; }
  public int ClubId { get; private set; }
  public int RoleId { get; private set; }
  public int PvpOpen { get; private set; }
  public STRUCT_BATTLE_PLAYER_INFO Proto { get; private set; }
}

public class GoldDropData
{
  private List<KeyValuePair<GoldType, float>> _goldRates = new List<KeyValuePair<GoldType, float>>();
  private int _count;

  /// <summary>
  /// config.Vaule is the number of drops per roll. config.Drop is a '-' separated list of
  /// percentages, one per GoldType starting at value 1, stored as a running total. Example:
  /// "50-30-20" gives thresholds 50, 80 and 100 for types 1, 2 and 3. Each value is converted to a
  /// float before the pooled list is recycled.
  /// </summary>
  public GoldDropData(BattleConfigData config)
  {
    _count = config.Vaule;
    var rates = StringUtil.splitStringInPool(config.Drop, '-');
    for (int i = 0; i < rates.Count; i++)
    {
      GoldType type = (GoldType)(i + 1);
      float rate = StringUtil.convertStringBuilderToFloat(rates[i]);
      rate = i == 0 ? rate : rate + _goldRates[i - 1].Value;
      _goldRates.Add(new KeyValuePair<GoldType, float>(type, rate));
    }
    GameTransientPools.RecycleStringBuilderList(rates);
  }

  /// <summary>
  /// Draws _count values in [0, 99.9]. For each draw it returns the first type whose cumulative
  /// threshold is above the draw. With thresholds 50, 80 and 100, a draw of 65 picks type 2. A
  /// _count of zero or less gives an empty list.
  /// </summary>
  public List<GoldType> GetRandomGold()
  {
    List<GoldType> goldArr = new List<GoldType>();
    for (int i = 0; i < _count; i++)
    {
      float rate = UnityEngine.Random.Range(0f, 99.9f);
      var item = _goldRates.Find(c => rate < c.Value);
      goldArr.Add(item.Key);
    }
    return goldArr;
  }
}

public class ChestKingDropData
{
  private List<KeyValuePair<GoldType, float>> _typeRates = new List<KeyValuePair<GoldType, float>>();
  private List<float> _countRates = new List<float>();
  private float _dropRate;

  /// <summary>
  /// config.Vaule is the drop chance in percent. config.Drop must hold two '|' separated sections,
  /// because stages[1] is read. The first section is a '-' list of count percentages, where index i
  /// stands for i+1 drops; the second is a type list as in GoldDropData. Both are stored as running
  /// totals, so "60-40|70-30" gives count thresholds 60 and 100 and type thresholds 70 and 100. All
  /// three pooled lists are recycled after parsing.
  /// </summary>
  public ChestKingDropData(BattleConfigData config)
  {
    _dropRate = config.Vaule;
    var stages = StringUtil.splitStringInPool(config.Drop, '|');
    var countStage = StringUtil.splitStringBuilderInPool(stages[0], '-');
    var typeStage = StringUtil.splitStringBuilderInPool(stages[1], '-');
    for (int i = 0; i < countStage.Count; i++)
    {
      float rate = StringUtil.convertStringBuilderToFloat(countStage[i]);
      rate = i == 0 ? rate : rate + _countRates[i - 1];
      _countRates.Add(rate);
    }
    for (int i = 0; i < typeStage.Count; i++)
    {
      GoldType type = (GoldType)(i + 1);
      float rate = StringUtil.convertStringBuilderToFloat(typeStage[i]);
      rate = i == 0 ? rate : rate + _typeRates[i - 1].Value;
      _typeRates.Add(new KeyValuePair<GoldType, float>(type, rate));
    }
    GameTransientPools.RecycleStringBuilderList(stages);
    GameTransientPools.RecycleStringBuilderList(countStage);
    GameTransientPools.RecycleStringBuilderList(typeStage);
  }

  public List<GoldType> GetRandomGold()
  {
    List<GoldType> goldArr = new List<GoldType>();
    // The draw lies in [0, 99.99], so a _dropRate of 0 never drops and one of 100 or more always
    // drops.
    if (UnityEngine.Random.Range(0f, 99.99f) < _dropRate)
    {
      float countRate = UnityEngine.Random.Range(0f, 99.9f);
      // FindIndex finds the first count threshold above the draw, and +1 turns that index into a
      // count. With thresholds 60 and 100, a draw of 75 gives index 1 and so two drops. If no
      // threshold is above the draw, FindIndex returns -1 and the count is 0.
      int dropCount = _countRates.FindIndex(c => countRate < c) + 1;
      for (int i = 0; i < dropCount; i++)
      {
        float rate = UnityEngine.Random.Range(0f, 99.9f);
        var item = _typeRates.Find(c => rate < c.Value);
        goldArr.Add(item.Key);
      }
    }
    return goldArr;
  }
}

public class MaterialData
{
  public Color NotVisibleColor { get; private set; }
  public Color Color { get; private set; }
  public float Range { get; private set; }
  public float Exp { get; private set; }
  public float FinalAlpha { get; private set; }
  public float ColorMultiplier { get; private set; }
  public Color RimColor { get; private set; }
  public float RimPower { get; private set; }
  public float RimIntensity { get; private set; }

  /// <summary>
  /// The material is loaded through the asset manager, with the main object as owner, and the
  /// properties are filled only inside the callback. Until it runs, every color is (0,0,0,0) and
  /// every float is 0, and SetMaterial writes those defaults.
  /// </summary>
  public MaterialData(string path)
  {
    SingletonFactory<AssetManager>.Instance.LoadWithOwner<Material>(path, material =>
    {
      NotVisibleColor = material.GetColor("_NotVisColor");
      Color = material.GetColor("_color");
      Range = material.GetFloat("_Range");
      Exp = material.GetFloat("_Exp");
      FinalAlpha = material.GetFloat("_FinalAlpha");
      ColorMultiplier = material.GetFloat("_ColorMultiplier");
      RimColor = material.GetColor("_RimColor");
      RimPower = material.GetFloat("_RimPower");
      RimIntensity = material.GetFloat("_RimIntensity");
    }, Main.Instance.gameObject);
  }

  /// <summary>
  /// Writes back the same nine properties, under the same names the constructor reads. A property
  /// added to one list must be added to the other.
  /// </summary>
  public void SetMaterial(Material material)
  {
    material.SetColor("_NotVisColor", NotVisibleColor);
    material.SetColor("_color", Color);
    material.SetFloat("_Range", Range);
    material.SetFloat("_Exp", Exp);
    material.SetFloat("_FinalAlpha", FinalAlpha);
    material.SetFloat("_ColorMultiplier", ColorMultiplier);
    material.SetColor("_RimColor", RimColor);
    material.SetFloat("_RimPower", RimPower);
    material.SetFloat("_RimIntensity", RimIntensity);
  }
}

public class BattleDataCommonDef
{
  public const string BATTLE_ROOT_NAME = "BattleRoot";
  public const string TEAM_ROOT_NAME = "TeamRoot";
  public const string SOLDIER_ROOT_NAME = "SoldierRoot";
  public const string NPC_ROOT_NAME = "NpcRoot";

  public const string BT_PATH_BASE = "Prefab/Battle";
  public const string BT_EMPTY = "empty";

  /// <summary>
  /// These are floats, so dividing an int by them gives a fractional result rather than integer
  /// division.
  /// </summary>
  public const float TEN_THOUSAND = 10000;
  public const float THOUSAND = 1000;
  public const float DEAD_TIP_PERCENT = 0.2f;
}

public static class BattleResPath
{
  /// <summary>
  /// Each builder only prefixes a folder; it adds no extension, and name is used as given.
  /// </summary>
  public static string AutoCtrl(string name) { return "AutoCtrl/" + name; }
  public static string Ctrl(string name) { return "Ctrl/" + name; }
  public static string InField(string name) { return "InField/" + name; }
  public static string ExchangeState(string name) { return "ExchangeState/" + name; }
}
