/*
 * Holds one row of the LuxurySignin table, keyed by Id, with a static cache. The cache is filled
 * from the CSV asset config/LuxurySignin, or from gameConfig script tables once linkLuaConfig has
 * named a Lua config. Load fills the cache in bulk, LoadFromContent parses given CSV text when the
 * cache is empty, and GetData returns single rows; in Lua mode it fetches them one at a time and
 * remembers keys the script lacks. linkLuaConfig clears the cache, the loaded flag and the miss
 * list, so the next call rebuilds from the new source.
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
public class LuxurySigninData
{
    /// <summary>
    /// Id is the key column: both CSV paths pass "k_Id", and rows from Lua are stored under this
    /// value.
    /// </summary>
    [CSVElement("k_Id")]
    public uint Id;
    [CSVElement("i_ItemType1")]
    public int ItemType1;
    [CSVElement("i_Item1Id")]
    public int Item1Id;
    [CSVElement("i_Item1Num")]
    public int Item1Num;
    [CSVElement("i_ItemType2")]
    public int ItemType2;
    [CSVElement("i_Item2Id")]
    public int Item2Id;
    [CSVElement("i_Item2Num")]
    public int Item2Num;
    [CSVElement("i_Weight")]
    public int Weight;
    [CSVElement("s_Cardinality")]
    public string Cardinality;
    [CSVElement("i_coefficient")]
    public int coefficient;
    [CSVElement("i_Lv_Min")]
    public int Lv_Min;
    [CSVElement("i_Lv_Max")]
    public int Lv_Max;


    #region static func
    private static Dictionary<uint, LuxurySigninData> _dataDic = null;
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
	/// Copies fields by name and ignores the CSVElement attributes, so a new column needs both a
	/// field and a line here.
	/// </summary>
	private static LuxurySigninData GetDataFromLua(LuaTable t_)
	{
		LuxurySigninData data = new LuxurySigninData();
		data.Id = t_.getUIntSelfField("Id");
		data.ItemType1 = t_.getIntSelfField("ItemType1");
		data.Item1Id = t_.getIntSelfField("Item1Id");
		data.Item1Num = t_.getIntSelfField("Item1Num");
		data.ItemType2 = t_.getIntSelfField("ItemType2");
		data.Item2Id = t_.getIntSelfField("Item2Id");
		data.Item2Num = t_.getIntSelfField("Item2Num");
		data.Weight = t_.getIntSelfField("Weight");
		data.Cardinality = t_.getStringSelfField("Cardinality");
		data.coefficient = t_.getIntSelfField("coefficient");
		data.Lv_Min = t_.getIntSelfField("Lv_Min");
		data.Lv_Max = t_.getIntSelfField("Lv_Max");
	
		return data;	
	}

    public static Dictionary<uint, LuxurySigninData> Load()
    {
        if(_luaConfigName==null)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.Parse<uint, LuxurySigninData>("config/LuxurySignin", "k_Id");
            }
        }
        else
        {
            if (!loadedFromLua)
            {
                if (_dataDic == null)
                {
                    _dataDic = new Dictionary<uint, LuxurySigninData>();
                }

				// Runs at most once per linkLuaConfig, because loadedFromLua is set afterwards
				// even when the script returns null.
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String ("gameConfig.getConfigTable", _luaConfigName);
				if (obj != null) {
					LuaTable configTable = obj as LuaTable;

					foreach ( LuaTable t in configTable.ListValues) {
						LuxurySigninData data = GetDataFromLua(t);
						// When two Lua rows share an Id, the later row in ListValues overwrites
						// the earlier one.
						_dataDic[data.Id] = data;
					}
				}
                loadedFromLua = true;
            }
        }
        return _dataDic;
    }

    /// <summary>
    /// content_ is ignored once the cache exists, whichever path created it.
    /// </summary>
    public static Dictionary<uint, LuxurySigninData> LoadFromContent(string content_)
    {
        if (_dataDic == null)
        {
            _dataDic = CSVUtil.ParseContent<uint, LuxurySigninData>(content_, "k_Id");
        }
        return _dataDic;
    }

    public static LuxurySigninData GetData(uint key)
    {
        if (_dataDic == null)
        {
            // CSV mode loads the whole asset here. Lua mode starts an empty dictionary and fetches
            // entries one by one below.
            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, LuxurySigninData>();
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
			// The key reaches the script as an int, so in an unchecked context values above
			// int.MaxValue arrive negative.
			object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
			if (obj != null) {
				LuaTable t = obj as LuaTable;

				LuxurySigninData data = GetDataFromLua(t);
				_dataDic[data.Id] = data;
				return data;
			} else {
				if (_emptyDatas == null) {
					_emptyDatas = new List<uint>();
				}
				// A remembered miss is answered with null until linkLuaConfig clears the list.
				// Misses in CSV mode are never recorded.
				_emptyDatas.Add(key);
			}
        }

        return null;
    }
    /// <summary>
    /// Shallow copy; all fields are numbers or strings, so edits to the copy do not reach the
    /// cached row.
    /// </summary>
    public virtual LuxurySigninData Clone()
    {
        return MemberwiseClone() as LuxurySigninData;
    }
    #endregion
}
}
