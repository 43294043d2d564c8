/*
 * Represents one row of the hallows enchant box table, with BoxId, PropId, Weight and Num values,
 * and caches all rows in a static dictionary keyed by Id. Load fills the cache either from the CSV
 * file config/HallowsEnchantBox or, after linkLuaConfig has set a Lua config name, from the whole
 * Lua table. GetData serves single keys and, in Lua mode, fetches missing ones on demand.
 * LoadFromContent parses caller-supplied CSV text instead of the file.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using GameBase.Util;
using LuaInterface;


namespace Water.Config
{
//-----------------------属性配置--------------------------------
public class HallowsEnchantBoxData
{
	/// <summary>
	/// Id is both the key column and the dictionary key; BoxId is a plain field, and nothing in
	/// this class groups or indexes rows by it.
	/// </summary>
	[CSVElement("k_Id")]
	public uint Id;
	[CSVElement("i_BoxId")]
	public int BoxId;
	[CSVElement("i_PropId")]
	public int PropId;
	[CSVElement("i_Weight")]
	public int Weight;
	[CSVElement("i_Num")]
	public int Num;

    static List<uint> _emptyDatas;
    static string _luaConfigName;
    /// <summary>
    /// Becomes true only after a full Lua table load; the per-key fetches in GetData leave it
    /// false, so Load still pulls the whole table later.
    /// </summary>
    static bool loadedFromLua = false;

    public static void linkLuaConfig(string luaConfigName_)
    {
        _luaConfigName = luaConfigName_;
        _dataDic = null;
        loadedFromLua = false;
        _emptyDatas = null;
    }

	
	static HallowsEnchantBoxData GetDataFromLua(LuaTable t_)
	{
		HallowsEnchantBoxData tData = new HallowsEnchantBoxData();
		tData.Id = t_.getUIntSelfField("Id");
		tData.BoxId = t_.getIntSelfField("BoxId");
		tData.PropId = t_.getIntSelfField("PropId");
		tData.Weight = t_.getIntSelfField("Weight");
		tData.Num = t_.getIntSelfField("Num");
		return tData;
	}

	private static Dictionary<uint, HallowsEnchantBoxData> _dataDic = null;
	public static Dictionary<uint, HallowsEnchantBoxData> Load()
	{
		if (_luaConfigName == null)
		{
			if (_dataDic == null)
				_dataDic = CSVUtil.Parse<uint, HallowsEnchantBoxData>("config/HallowsEnchantBox", "k_Id");
		}
		else
		{
			if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new Dictionary<uint, HallowsEnchantBoxData>();
				}
				// A null result leaves the cache as it is, but the load is still marked done
				// below.
				object data = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (data != null)
				{
					LuaTable tRs = data as LuaTable;
					foreach (LuaTable tLine in tRs.ListValues)
					{
						HallowsEnchantBoxData tValue = GetDataFromLua(tLine);
						_dataDic[tValue.Id] = tValue;
					}
				}
				loadedFromLua = true;
			}
		}
		return _dataDic;
	}

    public static Dictionary<uint, HallowsEnchantBoxData> LoadFromContent(string content_)
    {
        // In Lua mode with no cache yet, this fills the dictionary from CSV text, and a later Load
        // adds the Lua rows on top of it without clearing it.
        if (_dataDic == null)
            _dataDic = CSVUtil.ParseContent<uint, HallowsEnchantBoxData>(content_, "k_Id");
        return _dataDic;
    }

	public static HallowsEnchantBoxData GetData(uint key)
    {
        if (_dataDic == null)
            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, HallowsEnchantBoxData>();

        if (_dataDic.ContainsKey(key))
        {
            return _dataDic[key];
        }

        // Checked after the cache, so a key that missed earlier but was added by a later full Load
        // is still found.
        if (_emptyDatas != null && _emptyDatas.Contains(key))
            return null;

        if (_luaConfigName != null)
        {
            //query from lua
            object data = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
            if (data != null)
            {
                LuaTable tLine = data as LuaTable;
                HallowsEnchantBoxData tValue = GetDataFromLua(tLine);
                _dataDic[tValue.Id] = tValue;
                return tValue;
            }
            else
            {
                if (_emptyDatas == null)
                    _emptyDatas = new List<uint>();
                // Only Lua mode records misses; in CSV mode an absent key returns null on every
                // call.
                _emptyDatas.Add(key);
            }
        }
		return null;
    }

    public virtual HallowsEnchantBoxData Clone()
    {
        // Returns a shallow copy, so changing it does not alter the cached row.
        return MemberwiseClone() as HallowsEnchantBoxData;
    }
}
}
