/*
 * Models one row of the special drop table, keyed by Actvt_Id, with two text columns resolved
 * through TextData, and holds a static cache of all rows. With no Lua config linked, Load or the
 * first GetData parses config/SpecialDrop once. After linkLuaConfig, rows come from the Lua
 * gameConfig functions, either all together through Load or key by key through GetData, with
 * misses remembered. Because Lua rows are built by writing the text backing fields directly, the
 * TextData lookup done for CSV values does not happen for them.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using GameBase.Util;
using LuaInterface;


namespace Water.Config
{
//-----------------------属性配置--------------------------------
public class SpecialDropData
{
	[CSVElement("i_MainId")]
	public int MainId;
	/// <summary>
	/// The dictionary key; MainId and Activity are plain values that nothing here indexes.
	/// </summary>
	[CSVElement("k_Actvt_Id")]
	public uint Actvt_Id;
	/// <summary>
	/// Backing field for Explain; GetDataFromLua writes it directly, which bypasses the setter's
	/// lookup.
	/// </summary>
	string _Explain;
    [CSVElement("Text_t_Explain")]
    public string Explain
    {
        get { return _Explain; }
        set
        {
            // The CSV cell is used as a TextData key, and the row stores that entry's Name. A null
            // or empty cell gives string.Empty, never null.
            _Explain = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
        }
    }
	string _text;
    [CSVElement("Text_t_text")]
    public string text
    {
        get { return _text; }
        set
        {
            // Same resolution as Explain: a non-empty value is replaced by the Name of the
            // matching TextData entry.
            _text = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
        }
    }
	[CSVElement("i_Activity")]
	public int Activity;
	[CSVElement("i_ItemId")]
	public int ItemId;
	[CSVElement("i_ItemType")]
	public int ItemType;
	[CSVElement("i_Num")]
	public int Num;
	[CSVElement("i_Appear")]
	public int Appear;

    static List<uint> _emptyDatas;
    static string _luaConfigName;
    static bool loadedFromLua = false;

    public static void linkLuaConfig(string luaConfigName_)
    {
        _luaConfigName = luaConfigName_;
        _dataDic = null;
        loadedFromLua = false;
        _emptyDatas = null;
    }

	
	static SpecialDropData GetDataFromLua(LuaTable t_)
	{
		SpecialDropData tData = new SpecialDropData();
		tData.MainId = t_.getIntSelfField("MainId");
		tData.Actvt_Id = t_.getUIntSelfField("Actvt_Id");
		// Writing the backing fields skips the setters, so Lua rows keep Explain and text exactly
		// as Lua returns them.
		tData._Explain = t_.getStringSelfField("Explain");
		tData._text = t_.getStringSelfField("text");
		tData.Activity = t_.getIntSelfField("Activity");
		tData.ItemId = t_.getIntSelfField("ItemId");
		tData.ItemType = t_.getIntSelfField("ItemType");
		tData.Num = t_.getIntSelfField("Num");
		tData.Appear = t_.getIntSelfField("Appear");
		return tData;
	}

	private static Dictionary<uint, SpecialDropData> _dataDic = null;
	public static Dictionary<uint, SpecialDropData> Load()
	{
		if (_luaConfigName == null)
		{
			// Keyed by the k_Actvt_Id column, so two CSV rows that share an Actvt_Id leave only
			// one entry.
			if (_dataDic == null)
				_dataDic = CSVUtil.Parse<uint, SpecialDropData>("config/SpecialDrop", "k_Actvt_Id");
		}
		else
		{
			if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new Dictionary<uint, SpecialDropData>();
				}
				object data = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (data != null)
				{
					LuaTable tRs = data as LuaTable;
					foreach (LuaTable tLine in tRs.ListValues)
					{
						SpecialDropData tValue = GetDataFromLua(tLine);
						// Duplicate Actvt_Id values overwrite earlier rows, and the flag set below
						// stops this block from running again until linkLuaConfig.
						_dataDic[tValue.Actvt_Id] = tValue;
					}
				}
				loadedFromLua = true;
			}
		}
		return _dataDic;
	}

    public static Dictionary<uint, SpecialDropData> LoadFromContent(string content_)
    {
        if (_dataDic == null)
            _dataDic = CSVUtil.ParseContent<uint, SpecialDropData>(content_, "k_Actvt_Id");
        return _dataDic;
    }

	public static SpecialDropData GetData(uint key)
    {
        if (_dataDic == null)
            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, SpecialDropData>();

        if (_dataDic.ContainsKey(key))
        {
            return _dataDic[key];
        }

        if (_emptyDatas != null && _emptyDatas.Contains(key))
            return null;

        // Only reached on a cache miss for a key not yet recorded as absent; without a linked Lua
        // name the method simply returns null.
        if (_luaConfigName != null)
        {
            //query from lua
            object data = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
            if (data != null)
            {
                LuaTable tLine = data as LuaTable;
                SpecialDropData tValue = GetDataFromLua(tLine);
                // Cached under the returned row's Actvt_Id rather than the requested key.
                _dataDic[tValue.Actvt_Id] = tValue;
                return tValue;
            }
            else
            {
                if (_emptyDatas == null)
                    _emptyDatas = new List<uint>();
                // Remembered so later calls for this key return null without calling into Lua;
                // linkLuaConfig clears the list.
                _emptyDatas.Add(key);
            }
        }
		return null;
    }

    public virtual SpecialDropData Clone()
    {
        // Shallow copy: the resolved Explain and text strings are shared with the cached row.
        return MemberwiseClone() as SpecialDropData;
    }
}
}
