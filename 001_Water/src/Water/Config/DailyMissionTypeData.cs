/*
 * Holds one row of the daily mission type table and keeps every loaded row in a static dictionary
 * keyed by Mission_Id. Rows come from the bundled CSV file config/DailyMissionType, parsed once
 * through CSVUtil, or from Lua once linkLuaConfig has named a Lua config. In that case Load pulls
 * the whole table through gameConfig.getConfigTable, and GetData fetches single entries through
 * gameConfig.getConfigEntry. The cache, the Lua name, the loaded flag and the list of missed keys
 * are static and shared by all callers. linkLuaConfig clears all four, so it has to run before any
 * lookup that should see Lua data.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using GameBase.Util;
using LuaInterface;


namespace Water.Config
{
//-----------------------属性配置--------------------------------
public class DailyMissionTypeData
{
	/// <summary>
	/// Id is not the dictionary key; rows are indexed by Mission_Id, the column passed as key to
	/// CSVUtil below.
	/// </summary>
	[CSVElement("i_Id")]
	public int Id;
	[CSVElement("k_Mission_Id")]
	public uint Mission_Id;
	[CSVElement("s_Point")]
	public string Point;
	[CSVElement("s_Num")]
	public string Num;
	[CSVElement("i_MinLvl")]
	public int MinLvl;
	[CSVElement("i_MaxLvl")]
	public int MaxLvl;
	[CSVElement("i_MinLVipvl")]
	public int MinLVipvl;
	[CSVElement("i_MaxVipLvl")]
	public int MaxVipLvl;

    /// <summary>
    /// Keys for which the Lua entry query returned nothing; GetData checks it so a repeated miss
    /// does not call into Lua again.
    /// </summary>
    static List<uint> _emptyDatas;
    static string _luaConfigName;
    static bool loadedFromLua = false;

    public static void linkLuaConfig(string luaConfigName_)
    {
        _luaConfigName = luaConfigName_;
        // Dropping the cache makes the next Load or GetData refill it from the newly linked
        // source, and passing null switches back to the CSV file.
        _dataDic = null;
        loadedFromLua = false;
        _emptyDatas = null;
    }

	
	static DailyMissionTypeData GetDataFromLua(LuaTable t_)
	{
		DailyMissionTypeData tData = new DailyMissionTypeData();
		tData.Id = t_.getIntSelfField("Id");
		tData.Mission_Id = t_.getUIntSelfField("Mission_Id");
		tData.Point = t_.getStringSelfField("Point");
		tData.Num = t_.getStringSelfField("Num");
		tData.MinLvl = t_.getIntSelfField("MinLvl");
		tData.MaxLvl = t_.getIntSelfField("MaxLvl");
		tData.MinLVipvl = t_.getIntSelfField("MinLVipvl");
		tData.MaxVipLvl = t_.getIntSelfField("MaxVipLvl");
		return tData;
	}

	private static Dictionary<uint, DailyMissionTypeData> _dataDic = null;
	public static Dictionary<uint, DailyMissionTypeData> Load()
	{
		if (_luaConfigName == null)
		{
			if (_dataDic == null)
				_dataDic = CSVUtil.Parse<uint, DailyMissionTypeData>("config/DailyMissionType", "k_Mission_Id");
		}
		else
		{
			if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new Dictionary<uint, DailyMissionTypeData>();
				}
				object data = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (data != null)
				{
					LuaTable tRs = data as LuaTable;
					foreach (LuaTable tLine in tRs.ListValues)
					{
						DailyMissionTypeData tValue = GetDataFromLua(tLine);
						// Later rows with the same Mission_Id overwrite earlier ones, and entries
						// GetData fetched before this call stay in the reused dictionary.
						_dataDic[tValue.Mission_Id] = tValue;
					}
				}
				// Set even when the Lua call returned null, so an absent table is not requested
				// again until linkLuaConfig resets the flag.
				loadedFromLua = true;
			}
		}
		return _dataDic;
	}

    public static Dictionary<uint, DailyMissionTypeData> LoadFromContent(string content_)
    {
        if (_dataDic == null)
            _dataDic = CSVUtil.ParseContent<uint, DailyMissionTypeData>(content_, "k_Mission_Id");
        return _dataDic;
    }

	public static DailyMissionTypeData GetData(uint key)
    {
        if (_dataDic == null)
            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, DailyMissionTypeData>();

        if (_dataDic.ContainsKey(key))
        {
            return _dataDic[key];
        }

        if (_emptyDatas != null && _emptyDatas.Contains(key))
            return null;

        // The key is cast to int for the Lua call; in C#'s default unchecked context, keys above
        // int.MaxValue wrap, for example 4294967295 becomes -1.
        if (_luaConfigName != null)
        {
            //query from lua
            object data = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
            if (data != null)
            {
                LuaTable tLine = data as LuaTable;
                DailyMissionTypeData tValue = GetDataFromLua(tLine);
                // Stored under the entry's own Mission_Id, so a later call with the requested key
                // hits the cache only when the two are equal.
                _dataDic[tValue.Mission_Id] = tValue;
                return tValue;
            }
            else
            {
                if (_emptyDatas == null)
                    _emptyDatas = new List<uint>();
                _emptyDatas.Add(key);
            }
        }
		return null;
    }

    public virtual DailyMissionTypeData Clone()
    {
        // Shallow field-by-field copy: Point and Num refer to the same string objects as the
        // cached row.
        return MemberwiseClone() as DailyMissionTypeData;
    }
}
}
