/*
 * Represents one row of the wild object box table: a key Box_Id, a CreatType and five CreatVar
 * strings. All rows are cached in a static dictionary keyed by Box_Id. Load reads
 * config/WildObjBox once through CSVUtil, or copies the whole Lua table once after linkLuaConfig
 * has named a Lua config. GetData looks keys up in that cache and, in Lua mode only, fetches
 * absent ones one at a time, remembering keys that Lua did not return.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using GameBase.Util;
using LuaInterface;


namespace Water.Config
{
//-----------------------属性配置--------------------------------
public class WildObjBoxData
{
	[CSVElement("i_Id")]
	public int Id;
	/// <summary>
	/// Key column for every path: CSV parsing, the full Lua table and single Lua entries all index
	/// rows by Box_Id.
	/// </summary>
	[CSVElement("k_Box_Id")]
	public uint Box_Id;
	[CSVElement("i_CreatType")]
	public int CreatType;
		/// <summary>
		/// The five CreatVar values are kept as raw strings; nothing here parses them or relates
		/// them to CreatType.
		/// </summary>
		[CSVElement("s_CreatVar1")]
	public string CreatVar1;
		[CSVElement("s_CreatVar2")]
	public string CreatVar2;
		[CSVElement("s_CreatVar3")]
	public string CreatVar3;
		[CSVElement("s_CreatVar4")]
	public string CreatVar4;
		[CSVElement("s_CreatVar5")]
	public string CreatVar5;

    static List<uint> _emptyDatas;
    static string _luaConfigName;
    /// <summary>
    /// Only Load reads or sets this flag; per-key fetches in GetData leave it unchanged.
    /// </summary>
    static bool loadedFromLua = false;

    public static void linkLuaConfig(string luaConfigName_)
    {
        _luaConfigName = luaConfigName_;
        // Clearing the dictionary and the miss list makes the next lookup start over against the
        // newly linked source.
        _dataDic = null;
        loadedFromLua = false;
        _emptyDatas = null;
    }

	
	static WildObjBoxData GetDataFromLua(LuaTable t_)
	{
		WildObjBoxData tData = new WildObjBoxData();
		tData.Id = t_.getIntSelfField("Id");
		tData.Box_Id = t_.getUIntSelfField("Box_Id");
		tData.CreatType = t_.getIntSelfField("CreatType");
		// Lua values are read by bare field name, without the s_ prefix the CSV column carries.
		tData.CreatVar1 = t_.getStringSelfField("CreatVar1");
		tData.CreatVar2 = t_.getStringSelfField("CreatVar2");
		tData.CreatVar3 = t_.getStringSelfField("CreatVar3");
		tData.CreatVar4 = t_.getStringSelfField("CreatVar4");
		tData.CreatVar5 = t_.getStringSelfField("CreatVar5");
		return tData;
	}

	private static Dictionary<uint, WildObjBoxData> _dataDic = null;
	public static Dictionary<uint, WildObjBoxData> Load()
	{
		if (_luaConfigName == null)
		{
			if (_dataDic == null)
				_dataDic = CSVUtil.Parse<uint, WildObjBoxData>("config/WildObjBox", "k_Box_Id");
		}
		else
		{
			if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new Dictionary<uint, WildObjBoxData>();
				}
				// The full table is requested by the linked name; if the result is null, the
				// dictionary keeps whatever GetData had already fetched.
				object data = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (data != null)
				{
					LuaTable tRs = data as LuaTable;
					foreach (LuaTable tLine in tRs.ListValues)
					{
						WildObjBoxData tValue = GetDataFromLua(tLine);
						// Rows that share a Box_Id overwrite one another, so the last one read
						// remains.
						_dataDic[tValue.Box_Id] = tValue;
					}
				}
				// Marking the load done stops later calls from fetching the table again until
				// linkLuaConfig runs.
				loadedFromLua = true;
			}
		}
		return _dataDic;
	}

    public static Dictionary<uint, WildObjBoxData> LoadFromContent(string content_)
    {
        // Parses only while no cache exists. Once GetData has created its dictionary, the
        // content is ignored.
        if (_dataDic == null)
            _dataDic = CSVUtil.ParseContent<uint, WildObjBoxData>(content_, "k_Box_Id");
        return _dataDic;
    }

	public static WildObjBoxData GetData(uint key)
    {
        if (_dataDic == null)
            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, WildObjBoxData>();

        if (_dataDic.ContainsKey(key))
        {
            return _dataDic[key];
        }

        // Misses are checked only after the cache, so a key filled in by a later full Load is
        // still returned.
        if (_emptyDatas != null && _emptyDatas.Contains(key))
            return null;

        // The key is cast to int for Lua; in C#'s default unchecked context, keys above
        // int.MaxValue become negative, for example 2147483648 becomes -2147483648.
        if (_luaConfigName != null)
        {
            //query from lua
            object data = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
            if (data != null)
            {
                LuaTable tLine = data as LuaTable;
                WildObjBoxData tValue = GetDataFromLua(tLine);
                // Cached under the returned row's Box_Id, which GetData does not compare with the
                // requested key.
                _dataDic[tValue.Box_Id] = tValue;
                return tValue;
            }
            else
            {
                if (_emptyDatas == null)
                    _emptyDatas = new List<uint>();
                // Only Lua mode records misses; linkLuaConfig is what clears this list.
                _emptyDatas.Add(key);
            }
        }
		return null;
    }

    public virtual WildObjBoxData Clone()
    {
        // Shallow copy: CreatVar strings are shared with the cached row.
        return MemberwiseClone() as WildObjBoxData;
    }
}
}
