/*
 * Describes one talisman coat row: a key Coat_Id, a TextData-resolved Name, an icon string, main
 * and sub property values, thirty SubNum integers and a StarCost. All rows are cached in a static
 * dictionary keyed by Coat_Id. Without a linked Lua config, the first Load or GetData fills it
 * from config/TalismanCoat. After linkLuaConfig, Load copies the entire Lua table once, and
 * GetData asks Lua for single entries it has not seen, recording keys that came back empty. Every
 * cache-related field is static and shared by all callers, and linkLuaConfig is the only method
 * here that resets them.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using GameBase.Util;
using LuaInterface;


namespace Water.Config
{
//-----------------------属性配置--------------------------------
public class TalismanCoatData
{
	/// <summary>
	/// Not the key; Coat_Id below is what the dictionary and both Lua paths index by.
	/// </summary>
	[CSVElement("i_Id")]
	public int Id;
	[CSVElement("k_Coat_Id")]
	public uint Coat_Id;
	/// <summary>
	/// Backing field for Name, assigned directly by GetDataFromLua.
	/// </summary>
	string _Name;
    [CSVElement("Text_t_Name")]
    public string Name
    {
        get { return _Name; }
        set
        {
            // For CSV rows the cell is a TextData key whose Name becomes the stored value; null or
            // empty input stores string.Empty.
            _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
        }
    }
	[CSVElement("s_Icon")]
	public string Icon;
	[CSVElement("i_MainProp")]
	public int MainProp;
	[CSVElement("i_MainGrow")]
	public int MainGrow;
	[CSVElement("i_SubProp")]
	public int SubProp;
	/// <summary>
	/// SubNum1 through SubNum30 are thirty separate int fields, each bound to its own column;
	/// nothing here treats them as an array or checks how many are filled.
	/// </summary>
	[CSVElement("i_SubNum1")]
	public int SubNum1;
	[CSVElement("i_SubNum2")]
	public int SubNum2;
	[CSVElement("i_SubNum3")]
	public int SubNum3;
	[CSVElement("i_SubNum4")]
	public int SubNum4;
	[CSVElement("i_SubNum5")]
	public int SubNum5;
	[CSVElement("i_SubNum6")]
	public int SubNum6;
	[CSVElement("i_SubNum7")]
	public int SubNum7;
	[CSVElement("i_SubNum8")]
	public int SubNum8;
	[CSVElement("i_SubNum9")]
	public int SubNum9;
	[CSVElement("i_SubNum10")]
	public int SubNum10;
	[CSVElement("i_SubNum11")]
	public int SubNum11;
	[CSVElement("i_SubNum12")]
	public int SubNum12;
	[CSVElement("i_SubNum13")]
	public int SubNum13;
	[CSVElement("i_SubNum14")]
	public int SubNum14;
	[CSVElement("i_SubNum15")]
	public int SubNum15;
	[CSVElement("i_SubNum16")]
	public int SubNum16;
	[CSVElement("i_SubNum17")]
	public int SubNum17;
	[CSVElement("i_SubNum18")]
	public int SubNum18;
	[CSVElement("i_SubNum19")]
	public int SubNum19;
	[CSVElement("i_SubNum20")]
	public int SubNum20;
	[CSVElement("i_SubNum21")]
	public int SubNum21;
	[CSVElement("i_SubNum22")]
	public int SubNum22;
	[CSVElement("i_SubNum23")]
	public int SubNum23;
	[CSVElement("i_SubNum24")]
	public int SubNum24;
	[CSVElement("i_SubNum25")]
	public int SubNum25;
	[CSVElement("i_SubNum26")]
	public int SubNum26;
	[CSVElement("i_SubNum27")]
	public int SubNum27;
	[CSVElement("i_SubNum28")]
	public int SubNum28;
	[CSVElement("i_SubNum29")]
	public int SubNum29;
	[CSVElement("i_SubNum30")]
	public int SubNum30;
	/// <summary>
	/// Last column of the row; GetDataFromLua reads it after the thirty SubNum fields.
	/// </summary>
	[CSVElement("i_StarCost")]
	public int StarCost;

    /// <summary>
    /// Keys that gameConfig.getConfigEntry returned nothing for; reset to null by linkLuaConfig.
    /// </summary>
    static List<uint> _emptyDatas;
    static string _luaConfigName;
    /// <summary>
    /// Tracks whether the whole Lua table has been copied. It guards only the Lua branch of Load,
    /// not GetData.
    /// </summary>
    static bool loadedFromLua = false;

    public static void linkLuaConfig(string luaConfigName_)
    {
        _luaConfigName = luaConfigName_;
        // Clearing the cache together with the name keeps rows from the previous source out of
        // later lookups.
        _dataDic = null;
        loadedFromLua = false;
        _emptyDatas = null;
    }

	
	static TalismanCoatData GetDataFromLua(LuaTable t_)
	{
		TalismanCoatData tData = new TalismanCoatData();
		tData.Id = t_.getIntSelfField("Id");
		tData.Coat_Id = t_.getUIntSelfField("Coat_Id");
		// The backing field is written directly, so the Lua string is kept without the TextData
		// lookup the Name setter performs.
		tData._Name = t_.getStringSelfField("Name");
		tData.Icon = t_.getStringSelfField("Icon");
		tData.MainProp = t_.getIntSelfField("MainProp");
		tData.MainGrow = t_.getIntSelfField("MainGrow");
		tData.SubProp = t_.getIntSelfField("SubProp");
		// Each SubNum is read from a Lua field whose name drops the i_ prefix used by the CSV
		// column.
		tData.SubNum1 = t_.getIntSelfField("SubNum1");
		tData.SubNum2 = t_.getIntSelfField("SubNum2");
		tData.SubNum3 = t_.getIntSelfField("SubNum3");
		tData.SubNum4 = t_.getIntSelfField("SubNum4");
		tData.SubNum5 = t_.getIntSelfField("SubNum5");
		tData.SubNum6 = t_.getIntSelfField("SubNum6");
		tData.SubNum7 = t_.getIntSelfField("SubNum7");
		tData.SubNum8 = t_.getIntSelfField("SubNum8");
		tData.SubNum9 = t_.getIntSelfField("SubNum9");
		tData.SubNum10 = t_.getIntSelfField("SubNum10");
		tData.SubNum11 = t_.getIntSelfField("SubNum11");
		tData.SubNum12 = t_.getIntSelfField("SubNum12");
		tData.SubNum13 = t_.getIntSelfField("SubNum13");
		tData.SubNum14 = t_.getIntSelfField("SubNum14");
		tData.SubNum15 = t_.getIntSelfField("SubNum15");
		tData.SubNum16 = t_.getIntSelfField("SubNum16");
		tData.SubNum17 = t_.getIntSelfField("SubNum17");
		tData.SubNum18 = t_.getIntSelfField("SubNum18");
		tData.SubNum19 = t_.getIntSelfField("SubNum19");
		tData.SubNum20 = t_.getIntSelfField("SubNum20");
		tData.SubNum21 = t_.getIntSelfField("SubNum21");
		tData.SubNum22 = t_.getIntSelfField("SubNum22");
		tData.SubNum23 = t_.getIntSelfField("SubNum23");
		tData.SubNum24 = t_.getIntSelfField("SubNum24");
		tData.SubNum25 = t_.getIntSelfField("SubNum25");
		tData.SubNum26 = t_.getIntSelfField("SubNum26");
		tData.SubNum27 = t_.getIntSelfField("SubNum27");
		tData.SubNum28 = t_.getIntSelfField("SubNum28");
		tData.SubNum29 = t_.getIntSelfField("SubNum29");
		tData.SubNum30 = t_.getIntSelfField("SubNum30");
		tData.StarCost = t_.getIntSelfField("StarCost");
		return tData;
	}

	private static Dictionary<uint, TalismanCoatData> _dataDic = null;
	public static Dictionary<uint, TalismanCoatData> Load()
	{
		if (_luaConfigName == null)
		{
			// Parsed once from the bundled file. Later calls return the existing cache.
			if (_dataDic == null)
				_dataDic = CSVUtil.Parse<uint, TalismanCoatData>("config/TalismanCoat", "k_Coat_Id");
		}
		else
		{
			// The Lua table is copied only once per link; later calls return the same dictionary
			// until linkLuaConfig clears the flag.
			if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					// Reuses a dictionary that GetData may already have created, so entries
					// fetched singly stay and are overwritten by matching full-table rows.
					_dataDic = new Dictionary<uint, TalismanCoatData>();
				}
				object data = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (data != null)
				{
					LuaTable tRs = data as LuaTable;
					foreach (LuaTable tLine in tRs.ListValues)
					{
						TalismanCoatData tValue = GetDataFromLua(tLine);
						// When two Lua rows share a Coat_Id, the last one wins.
						_dataDic[tValue.Coat_Id] = tValue;
					}
				}
				loadedFromLua = true;
			}
		}
		return _dataDic;
	}

    public static Dictionary<uint, TalismanCoatData> LoadFromContent(string content_)
    {
        // Uses the same key column as the file parse; the content only takes effect if nothing has
        // filled the cache yet.
        if (_dataDic == null)
            _dataDic = CSVUtil.ParseContent<uint, TalismanCoatData>(content_, "k_Coat_Id");
        return _dataDic;
    }

	public static TalismanCoatData GetData(uint key)
    {
        if (_dataDic == null)
            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TalismanCoatData>();

        if (_dataDic.ContainsKey(key))
        {
            return _dataDic[key];
        }

        // A key recorded here returns null at once, but only after the cache check, so a later
        // full Load can still supply it.
        if (_emptyDatas != null && _emptyDatas.Contains(key))
            return null;

        // In CSV mode nothing further can be found, so an unknown key falls through to null.
        if (_luaConfigName != null)
        {
            //query from lua
            object data = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
            if (data != null)
            {
                LuaTable tLine = data as LuaTable;
                TalismanCoatData tValue = GetDataFromLua(tLine);
                // Stored under the row's own Coat_Id. If that differs from the requested key, the
                // next call with the same key asks Lua again.
                _dataDic[tValue.Coat_Id] = tValue;
                return tValue;
            }
            else
            {
                if (_emptyDatas == null)
                    _emptyDatas = new List<uint>();
                // Recording the miss avoids another Lua round trip for this key until
                // linkLuaConfig resets the list.
                _emptyDatas.Add(key);
            }
        }
		return null;
    }

    public virtual TalismanCoatData Clone()
    {
        // Shallow copy: the cloned row shares its Name and Icon strings with the cached one.
        return MemberwiseClone() as TalismanCoatData;
    }
}
}
