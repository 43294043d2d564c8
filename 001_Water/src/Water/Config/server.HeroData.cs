/*
 * Holds one row of the hero table and a static, lazily filled cache of rows keyed by Hero_Id. Rows
 * come from the CSV asset config/Hero through the CSVElement column mappings. Once linkLuaConfig
 * has named a Lua config, they come instead from tables returned by the gameConfig script
 * functions and are converted by GetDataFromLua. Load fills the cache in bulk, LoadFromContent
 * parses CSV text supplied by the caller, and GetData reads single rows; in Lua mode GetData
 * fetches rows one at a time and remembers keys the script could not supply. In CSV mode the first
 * of these three to run fills _dataDic, and later calls reuse it until linkLuaConfig clears it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameBase.Util;
using GameBase.LinkJsonData;
using GameFramework;
using LuaInterface;

namespace Water.Config
{
/// <summary>
/// Each column field needs a matching assignment in GetDataFromLua as well as its CSVElement
/// attribute, because the Lua path ignores the attributes and copies fields by name one at a time.
/// </summary>
public class HeroData
{
    /// <summary>
    /// Id is read from its own column and is not the cache key; rows are indexed by Hero_Id.
    /// </summary>
    [CSVElement("i_Id")]
    public int Id;
    /// <summary>
    /// Hero_Id is the key column: Load and LoadFromContent both pass "k_Hero_Id" to the CSV parser,
    /// and rows from Lua are stored under this value.
    /// </summary>
    [CSVElement("k_Hero_Id")]
    public uint Hero_Id;
    /// <summary>
    /// The column holds a text key rather than display text. The setter replaces the key with the
    /// Name of the matching TextData entry, and a null or empty value becomes string.Empty without
    /// any lookup. Desc and BattlePos follow the same rule.
    /// </summary>
    [CSVElement("Text_t_Name")]
    public string Name
    {
        get
        {
            return _Name;
        }
        set
        {
            _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
        }
    }
    /// <summary>
    /// GetDataFromLua writes this backing field directly, so names loaded from Lua skip the
    /// TextData lookup and keep the script's string exactly as given.
    /// </summary>
    private string _Name;
    [CSVElement("i_Type")]
    public int Type;
    [CSVElement("i_Color")]
    public int Color;
    [CSVElement("i_Job")]
    public int Job;
    [CSVElement("i_Sex")]
    public int Sex;
    [CSVElement("i_Quality")]
    public int Quality;
    [CSVElement("i_Race")]
    public int Race;
    [CSVElement("s_BgProp")]
    public string BgProp;
    [CSVElement("Text_t_Desc")]
    public string Desc
    {
        get
        {
            return _Desc;
        }
        set
        {
            _Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
        }
    }
    /// <summary>
    /// Written directly by GetDataFromLua in the same way as _Name, so it bypasses the Desc setter.
    /// </summary>
    private string _Desc;
    [CSVElement("i_Pos")]
    public int Pos;
    [CSVElement("i_ShadowX")]
    public int ShadowX;
    [CSVElement("i_ShadowZ")]
    public int ShadowZ;
    [CSVElement("i_Radius")]
    public int Radius;
    [CSVElement("i_Weight")]
    public int Weight;
    [CSVElement("i_OffsetAngle")]
    public int OffsetAngle;
    [CSVElement("i_Scaling")]
    public int Scaling;
    [CSVElement("i_ScaleChange")]
    public int ScaleChange;
    [CSVElement("Text_t_BattlePos")]
    public string BattlePos
    {
        get
        {
            return _BattlePos;
        }
        set
        {
            _BattlePos = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
        }
    }
    /// <summary>
    /// Also written directly by GetDataFromLua, so it bypasses the BattlePos setter.
    /// </summary>
    private string _BattlePos;
    [CSVElement("i_ChangeId")]
    public int ChangeId;
    [CSVElement("s_Icon")]
    public string Icon;
    [CSVElement("s_Portrait")]
    public string Portrait;
    [CSVElement("s_ModelId")]
    public string ModelId;
    [CSVElement("s_UIModelId")]
    public string UIModelId;
    [CSVElement("s_Snd")]
    public string Snd;
    [CSVElement("s_Card")]
    public string Card;
    [CSVElement("i_Talisman")]
    public int Talisman;
    [CSVElement("s_SkillShowIcon")]
    public string SkillShowIcon;
    [CSVElement("s_SkillShowName")]
    public string SkillShowName;
    [CSVElement("s_AppearSound")]
    public string AppearSound;
    [CSVElement("s_WaitSound")]
    public string WaitSound;
    [CSVElement("s_SkillSound")]
    public string SkillSound;
    [CSVElement("s_DeadSound")]
    public string DeadSound;
    [CSVElement("s_AFKSound")]
    public string AFKSound;
    [CSVElement("i_ViewDis")]
    public int ViewDis;
    [CSVElement("i_Base_Att")]
    public int Base_Att;
    [CSVElement("i_Base_PDef")]
    public int Base_PDef;
    [CSVElement("i_Base_MDef")]
    public int Base_MDef;
    [CSVElement("i_Base_Hp")]
    public int Base_Hp;
    [CSVElement("i_Base_Hit")]
    public int Base_Hit;
    [CSVElement("i_Base_Miss")]
    public int Base_Miss;
    [CSVElement("i_Base_Cri")]
    public int Base_Cri;
    [CSVElement("i_Base_CriDmg")]
    public int Base_CriDmg;
    [CSVElement("i_Base_AntiCri")]
    public int Base_AntiCri;
    [CSVElement("i_Base_Speed")]
    public int Base_Speed;
    [CSVElement("i_Base_AttSpeed")]
    public int Base_AttSpeed;
    [CSVElement("i_AntiPush")]
    public int AntiPush;
    [CSVElement("i_Base_BenchHP")]
    public int Base_BenchHP;
    [CSVElement("i_Base_BenchSP")]
    public int Base_BenchSP;
    [CSVElement("s_CommonSkillBT")]
    public string CommonSkillBT;
    [CSVElement("s_CommonSkillArg")]
    public string CommonSkillArg;
    [CSVElement("s_CommonSkill_1")]
    public string CommonSkill_1;
    [CSVElement("i_FirstSkill_1")]
    public int FirstSkill_1;
    [CSVElement("i_SecondSkill_1")]
    public int SecondSkill_1;
    [CSVElement("i_SuperSkill_1")]
    public int SuperSkill_1;
    [CSVElement("i_FateSkill_1")]
    public int FateSkill_1;
    [CSVElement("s_CommonSkill_2")]
    public string CommonSkill_2;
    [CSVElement("i_FirstSkill_2")]
    public int FirstSkill_2;
    [CSVElement("i_SecondSkill_2")]
    public int SecondSkill_2;
    [CSVElement("i_SuperSkill_2")]
    public int SuperSkill_2;
    [CSVElement("i_FateSkill_2")]
    public int FateSkill_2;
    [CSVElement("i_PassiveSkill1")]
    public int PassiveSkill1;
    [CSVElement("i_PassiveSkill2")]
    public int PassiveSkill2;
    /// <summary>
    /// The sixteen talent slots, Talent1 to Talent16, are separate int columns, and each one has
    /// its own line in GetDataFromLua.
    /// </summary>
    [CSVElement("i_Talent1")]
    public int Talent1;
    [CSVElement("i_Talent2")]
    public int Talent2;
    [CSVElement("i_Talent3")]
    public int Talent3;
    [CSVElement("i_Talent4")]
    public int Talent4;
    [CSVElement("i_Talent5")]
    public int Talent5;
    [CSVElement("i_Talent6")]
    public int Talent6;
    [CSVElement("i_Talent7")]
    public int Talent7;
    [CSVElement("i_Talent8")]
    public int Talent8;
    [CSVElement("i_Talent9")]
    public int Talent9;
    [CSVElement("i_Talent10")]
    public int Talent10;
    [CSVElement("i_Talent11")]
    public int Talent11;
    [CSVElement("i_Talent12")]
    public int Talent12;
    [CSVElement("i_Talent13")]
    public int Talent13;
    [CSVElement("i_Talent14")]
    public int Talent14;
    [CSVElement("i_Talent15")]
    public int Talent15;
    [CSVElement("i_Talent16")]
    public int Talent16;
    [CSVElement("i_AdvanceMax")]
    public int AdvanceMax;
    [CSVElement("i_AdvanceCost")]
    public int AdvanceCost;
    [CSVElement("i_AwakeId")]
    public int AwakeId;
    [CSVElement("i_AwakeCost")]
    public int AwakeCost;
    [CSVElement("i_TalismanGem")]
    public int TalismanGem;
    [CSVElement("i_StarMax")]
    public int StarMax;
    [CSVElement("i_PieceId")]
    public int PieceId;
    [CSVElement("i_PieceNum")]
    public int PieceNum;
    [CSVElement("i_DecomposeNum")]
    public int DecomposeNum;
    [CSVElement("s_PortraitId")]
    public string PortraitId;
    [CSVElement("i_PhotoSort")]
    public int PhotoSort;
    [CSVElement("s_UiAction")]
    public string UiAction;
    [CSVElement("i_ContentGroup1")]
    public int ContentGroup1;
    [CSVElement("i_ContentGroup2")]
    public int ContentGroup2;


    #region static func
    /// <summary>
    /// Cache shared by Load, LoadFromContent and GetData. Null means it has not been filled yet,
    /// and linkLuaConfig sets it back to null.
    /// </summary>
    private static Dictionary<uint, HeroData> _dataDic = null;
    /// <summary>
    /// Keys for which the Lua script returned nothing, so GetData does not ask for them again. Only
    /// GetData in Lua mode adds to it, and because it is a List, each check is a linear scan.
    /// </summary>
    private static List<uint> _emptyDatas = null;
	/// <summary>
	/// Null selects CSV mode. A non-null name selects Lua mode and is passed to both gameConfig
	/// functions.
	/// </summary>
	private static string _luaConfigName = null;

    /// <summary>
    /// Set once Load has requested the whole Lua table, even when the script returned null. Load
    /// then does not call the script again until linkLuaConfig clears the flag.
    /// </summary>
    private static bool loadedFromLua = false;
	/// <summary>
	/// Switches the class to the named Lua config and drops the cached rows, the loaded flag and
	/// the remembered misses, so rows from the previous source never mix with the new one. Passing
	/// null returns to CSV mode, where the next Load parses config/Hero again.
	/// </summary>
	public static void linkLuaConfig(string luaConfigName_)
	{
        _luaConfigName = luaConfigName_;
        _dataDic = null;
        loadedFromLua = false;
        _emptyDatas = null;
	}


	/// <summary>
	/// Builds a row from one Lua table by reading each field by name. Text fields go straight into
	/// the backing fields, so they are not resolved through TextData the way values assigned
	/// through the properties are.
	/// </summary>
	private static HeroData GetDataFromLua(LuaTable t_)
	{
		HeroData data = new HeroData();
		data.Id = t_.getIntSelfField("Id");
		// Hero_Id is the only field read as uint, to match the cache key type; the other numbers
		// use getIntSelfField.
		data.Hero_Id = t_.getUIntSelfField("Hero_Id");
		data. _Name = t_.getStringSelfField("Name");
		data.Type = t_.getIntSelfField("Type");
		data.Color = t_.getIntSelfField("Color");
		data.Job = t_.getIntSelfField("Job");
		data.Sex = t_.getIntSelfField("Sex");
		data.Quality = t_.getIntSelfField("Quality");
		data.Race = t_.getIntSelfField("Race");
		data.BgProp = t_.getStringSelfField("BgProp");
		data. _Desc = t_.getStringSelfField("Desc");
		data.Pos = t_.getIntSelfField("Pos");
		data.ShadowX = t_.getIntSelfField("ShadowX");
		data.ShadowZ = t_.getIntSelfField("ShadowZ");
		data.Radius = t_.getIntSelfField("Radius");
		data.Weight = t_.getIntSelfField("Weight");
		data.OffsetAngle = t_.getIntSelfField("OffsetAngle");
		data.Scaling = t_.getIntSelfField("Scaling");
		data.ScaleChange = t_.getIntSelfField("ScaleChange");
		data. _BattlePos = t_.getStringSelfField("BattlePos");
		data.ChangeId = t_.getIntSelfField("ChangeId");
		data.Icon = t_.getStringSelfField("Icon");
		data.Portrait = t_.getStringSelfField("Portrait");
		data.ModelId = t_.getStringSelfField("ModelId");
		data.UIModelId = t_.getStringSelfField("UIModelId");
		data.Snd = t_.getStringSelfField("Snd");
		data.Card = t_.getStringSelfField("Card");
		data.Talisman = t_.getIntSelfField("Talisman");
		data.SkillShowIcon = t_.getStringSelfField("SkillShowIcon");
		data.SkillShowName = t_.getStringSelfField("SkillShowName");
		data.AppearSound = t_.getStringSelfField("AppearSound");
		data.WaitSound = t_.getStringSelfField("WaitSound");
		data.SkillSound = t_.getStringSelfField("SkillSound");
		data.DeadSound = t_.getStringSelfField("DeadSound");
		data.AFKSound = t_.getStringSelfField("AFKSound");
		data.ViewDis = t_.getIntSelfField("ViewDis");
		data.Base_Att = t_.getIntSelfField("Base_Att");
		data.Base_PDef = t_.getIntSelfField("Base_PDef");
		data.Base_MDef = t_.getIntSelfField("Base_MDef");
		data.Base_Hp = t_.getIntSelfField("Base_Hp");
		data.Base_Hit = t_.getIntSelfField("Base_Hit");
		data.Base_Miss = t_.getIntSelfField("Base_Miss");
		data.Base_Cri = t_.getIntSelfField("Base_Cri");
		data.Base_CriDmg = t_.getIntSelfField("Base_CriDmg");
		data.Base_AntiCri = t_.getIntSelfField("Base_AntiCri");
		data.Base_Speed = t_.getIntSelfField("Base_Speed");
		data.Base_AttSpeed = t_.getIntSelfField("Base_AttSpeed");
		data.AntiPush = t_.getIntSelfField("AntiPush");
		data.Base_BenchHP = t_.getIntSelfField("Base_BenchHP");
		data.Base_BenchSP = t_.getIntSelfField("Base_BenchSP");
		data.CommonSkillBT = t_.getStringSelfField("CommonSkillBT");
		data.CommonSkillArg = t_.getStringSelfField("CommonSkillArg");
		data.CommonSkill_1 = t_.getStringSelfField("CommonSkill_1");
		data.FirstSkill_1 = t_.getIntSelfField("FirstSkill_1");
		data.SecondSkill_1 = t_.getIntSelfField("SecondSkill_1");
		data.SuperSkill_1 = t_.getIntSelfField("SuperSkill_1");
		data.FateSkill_1 = t_.getIntSelfField("FateSkill_1");
		data.CommonSkill_2 = t_.getStringSelfField("CommonSkill_2");
		data.FirstSkill_2 = t_.getIntSelfField("FirstSkill_2");
		data.SecondSkill_2 = t_.getIntSelfField("SecondSkill_2");
		data.SuperSkill_2 = t_.getIntSelfField("SuperSkill_2");
		data.FateSkill_2 = t_.getIntSelfField("FateSkill_2");
		data.PassiveSkill1 = t_.getIntSelfField("PassiveSkill1");
		data.PassiveSkill2 = t_.getIntSelfField("PassiveSkill2");
		data.Talent1 = t_.getIntSelfField("Talent1");
		data.Talent2 = t_.getIntSelfField("Talent2");
		data.Talent3 = t_.getIntSelfField("Talent3");
		data.Talent4 = t_.getIntSelfField("Talent4");
		data.Talent5 = t_.getIntSelfField("Talent5");
		data.Talent6 = t_.getIntSelfField("Talent6");
		data.Talent7 = t_.getIntSelfField("Talent7");
		data.Talent8 = t_.getIntSelfField("Talent8");
		data.Talent9 = t_.getIntSelfField("Talent9");
		data.Talent10 = t_.getIntSelfField("Talent10");
		data.Talent11 = t_.getIntSelfField("Talent11");
		data.Talent12 = t_.getIntSelfField("Talent12");
		data.Talent13 = t_.getIntSelfField("Talent13");
		data.Talent14 = t_.getIntSelfField("Talent14");
		data.Talent15 = t_.getIntSelfField("Talent15");
		data.Talent16 = t_.getIntSelfField("Talent16");
		data.AdvanceMax = t_.getIntSelfField("AdvanceMax");
		data.AdvanceCost = t_.getIntSelfField("AdvanceCost");
		data.AwakeId = t_.getIntSelfField("AwakeId");
		data.AwakeCost = t_.getIntSelfField("AwakeCost");
		data.TalismanGem = t_.getIntSelfField("TalismanGem");
		data.StarMax = t_.getIntSelfField("StarMax");
		data.PieceId = t_.getIntSelfField("PieceId");
		data.PieceNum = t_.getIntSelfField("PieceNum");
		data.DecomposeNum = t_.getIntSelfField("DecomposeNum");
		data.PortraitId = t_.getStringSelfField("PortraitId");
		data.PhotoSort = t_.getIntSelfField("PhotoSort");
		data.UiAction = t_.getStringSelfField("UiAction");
		data.ContentGroup1 = t_.getIntSelfField("ContentGroup1");
		data.ContentGroup2 = t_.getIntSelfField("ContentGroup2");
	
		return data;	
	}

    /// <summary>
    /// Returns the whole table, loading it on the first call in the current mode.
    /// </summary>
    public static Dictionary<uint, HeroData> Load()
    {
        if(_luaConfigName==null)
        {
            // CSV mode parses the asset only when no dictionary exists yet. If GetData or
            // LoadFromContent already created one, that same dictionary is returned unchanged.
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.Parse<uint, HeroData>("config/Hero", "k_Hero_Id");
            }
        }
        else
        {
            if (!loadedFromLua)
            {
                // A dictionary may already exist from earlier GetData calls. It is kept, and the
                // full table is merged into it, replacing entries that have the same Hero_Id.
                if (_dataDic == null)
                {
                    _dataDic = new Dictionary<uint, HeroData>();
                }

				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String ("gameConfig.getConfigTable", _luaConfigName);
				if (obj != null) {
					LuaTable configTable = obj as LuaTable;

					// Rows are indexed by their own Hero_Id field, so when two rows share one, the
					// later row in ListValues wins.
					foreach ( LuaTable t in configTable.ListValues) {
						HeroData data = GetDataFromLua(t);
						_dataDic[data.Hero_Id] = data;
					}
				}
                loadedFromLua = true;
            }
        }
        return _dataDic;
    }

    /// <summary>
    /// Parses caller-supplied CSV text into the cache, keyed by the k_Hero_Id column, but only when
    /// the cache is empty. Once any path has filled the cache, content_ is ignored and the existing
    /// dictionary is returned. It does not look at _luaConfigName.
    /// </summary>
    public static Dictionary<uint, HeroData> LoadFromContent(string content_)
    {
        if (_dataDic == null)
        {
            _dataDic = CSVUtil.ParseContent<uint, HeroData>(content_, "k_Hero_Id");
        }
        return _dataDic;
    }

    /// <summary>
    /// Lookup order is cached rows, then remembered misses, then a single-entry script request in
    /// Lua mode. In CSV mode the first lookup loads the CSV, and a key not in it returns null.
    /// </summary>
    public static HeroData GetData(uint key)
    {
        // In CSV mode the first lookup loads the whole asset. In Lua mode it starts an empty
        // dictionary instead of calling Load, so the full Lua fetch happens only if Load is called
        // separately.
        if (_dataDic == null)
        {
            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, HeroData>();
        }

        if (_dataDic.ContainsKey(key))
        {
            return _dataDic[key];
        }

        if (_emptyDatas != null && _emptyDatas.Contains(key))
        {
            return null;
        }

        // Lua mode only. loadedFromLua is not checked, so even after Load has fetched the full
        // table, a key missing from it still triggers one single-entry request here.
        if(_luaConfigName!=null)
        {
			// The uint key is cast to int, so in an unchecked context values above int.MaxValue
			// arrive negative; for example, 4294967295 reaches the script as -1.
			object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
			if (obj != null) {
				LuaTable t = obj as LuaTable;

				HeroData data = GetDataFromLua(t);
				// The row is cached under the Hero_Id it carries, not under key, and is then
				// returned to the caller.
				_dataDic[data.Hero_Id] = data;
				return data;
			} else {
				// The miss list is created on the first miss and is checked before any later
				// request. A key the script lacks therefore costs one script call per
				// linkLuaConfig.
				if (_emptyDatas == null) {
					_emptyDatas = new List<uint>();
				}
				_emptyDatas.Add(key);
			}
        }

        // Misses in CSV mode are not remembered; each such lookup checks the dictionary and
        // returns null here.
        return null;
    }
    /// <summary>
    /// Shallow copy made with MemberwiseClone. Every field here is a number or a string, so
    /// changing the copy leaves the cached row untouched.
    /// </summary>
    public virtual HeroData Clone()
    {
        return MemberwiseClone() as HeroData;
    }
    #endregion
}
}
