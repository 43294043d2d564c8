/*
 * Holds one row of the Rules table, keyed by Rules_Id, with a static cache. The cache is filled
 * from the CSV asset config/Rules, or from gameConfig script tables once linkLuaConfig has named a
 * Lua config. Four text fields turn text keys into display strings through TextData when assigned
 * through their properties. Load fills the cache in bulk, LoadFromContent parses given CSV text
 * only when the cache is empty, and GetData returns single rows, fetching them individually in Lua
 * mode and remembering keys the script lacks. linkLuaConfig resets the cache, the loaded flag and
 * the miss list.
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
public class RulesData
{
    /// <summary>
    /// id is read from its own column and is not the cache key; rows are indexed by Rules_Id.
    /// </summary>
    [CSVElement("i_id")]
    public int id;
    /// <summary>
    /// Key column: both CSV paths pass "k_Rules_Id", and rows from Lua are stored under this value.
    /// </summary>
    [CSVElement("k_Rules_Id")]
    public uint Rules_Id;
    /// <summary>
    /// Name, play, Title and Desc hold text keys. Each setter replaces the key with the matching
    /// TextData Name, and a null or empty value becomes string.Empty.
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
    private string _Name;
    [CSVElement("i_Func_id")]
    public int Func_id;
    [CSVElement("Text_t_play")]
    public string play
    {
        get
        {
            return _play;
        }
        set
        {
            _play = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
        }
    }
    private string _play;
    [CSVElement("Text_t_Title")]
    public string Title
    {
        get
        {
            return _Title;
        }
        set
        {
            _Title = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
        }
    }
    private string _Title;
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
    private string _Desc;
    [CSVElement("i_panelchoose")]
    public int panelchoose;


    #region static func
    private static Dictionary<uint, RulesData> _dataDic = null;
    private static List<uint> _emptyDatas = null;
	private static string _luaConfigName = null;

    private static bool loadedFromLua = false;
	public static void linkLuaConfig(string luaConfigName_)
	{
        _luaConfigName = luaConfigName_;
        _dataDic = null;
        loadedFromLua = false;
        _emptyDatas = null;
	}


	/// <summary>
	/// Writes the four text backing fields directly, so Lua strings are stored as given without the
	/// TextData lookup. A new column needs a line here as well as a field.
	/// </summary>
	private static RulesData GetDataFromLua(LuaTable t_)
	{
		RulesData data = new RulesData();
		data.id = t_.getIntSelfField("id");
		data.Rules_Id = t_.getUIntSelfField("Rules_Id");
		data. _Name = t_.getStringSelfField("Name");
		data.Func_id = t_.getIntSelfField("Func_id");
		data. _play = t_.getStringSelfField("play");
		data. _Title = t_.getStringSelfField("Title");
		data. _Desc = t_.getStringSelfField("Desc");
		data.panelchoose = t_.getIntSelfField("panelchoose");
	
		return data;	
	}

    public static Dictionary<uint, RulesData> Load()
    {
        if(_luaConfigName==null)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.Parse<uint, RulesData>("config/Rules", "k_Rules_Id");
            }
        }
        else
        {
            if (!loadedFromLua)
            {
                if (_dataDic == null)
                {
                    _dataDic = new Dictionary<uint, RulesData>();
                }

				// Runs at most once per linkLuaConfig, because loadedFromLua is set afterwards
				// even when the script returns null.
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String ("gameConfig.getConfigTable", _luaConfigName);
				if (obj != null) {
					LuaTable configTable = obj as LuaTable;

					foreach ( LuaTable t in configTable.ListValues) {
						RulesData data = GetDataFromLua(t);
						// When two Lua rows share a Rules_Id, the later row overwrites the earlier
						// one.
						_dataDic[data.Rules_Id] = data;
					}
				}
                loadedFromLua = true;
            }
        }
        return _dataDic;
    }

    public static Dictionary<uint, RulesData> LoadFromContent(string content_)
    {
        if (_dataDic == null)
        {
            // content_ is used only when no cache exists yet; otherwise it is ignored.
            _dataDic = CSVUtil.ParseContent<uint, RulesData>(content_, "k_Rules_Id");
        }
        return _dataDic;
    }

    public static RulesData GetData(uint key)
    {
        if (_dataDic == null)
        {
            // Lua mode starts an empty dictionary rather than calling Load, so the lookups below
            // fetch rows one at a time.
            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, RulesData>();
        }

        if (_dataDic.ContainsKey(key))
        {
            return _dataDic[key];
        }

        if (_emptyDatas != null && _emptyDatas.Contains(key))
        {
            return null;
        }

        if(_luaConfigName!=null)
        {
			// The uint key is cast to int, so values above int.MaxValue reach the script as
			// negative numbers in an unchecked context.
			object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
			if (obj != null) {
				LuaTable t = obj as LuaTable;

				RulesData data = GetDataFromLua(t);
				// Cached under the Rules_Id the row carries, not under key.
				_dataDic[data.Rules_Id] = data;
				return data;
			} else {
				if (_emptyDatas == null) {
					_emptyDatas = new List<uint>();
				}
				// Later lookups for this key return null without calling the script, until
				// linkLuaConfig clears the list.
				_emptyDatas.Add(key);
			}
        }

        return null;
    }
    /// <summary>
    /// Shallow copy; every field is a number or a string, so the cached row is unaffected by edits.
    /// </summary>
    public virtual RulesData Clone()
    {
        return MemberwiseClone() as RulesData;
    }
    #endregion
}
}
