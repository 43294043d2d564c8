/*
 * Holds one row of the position table, keyed by Id, with a static cache. The cache is filled from
 * the CSV asset config/position, or from gameConfig script tables once linkLuaConfig has named a
 * Lua config. Load fills the cache in bulk, LoadFromContent parses given CSV text when the cache
 * is empty, and GetData returns single rows, fetching them one at a time in Lua mode and
 * remembering keys the script lacks. linkLuaConfig resets all of this state.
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
public class positionData
{
    /// <summary>
    /// Key column: both CSV paths pass "k_Id", and rows from Lua are stored under this value.
    /// </summary>
    [CSVElement("k_Id")]
    public uint Id;
    [CSVElement("i_ShopId")]
    public int ShopId;
    [CSVElement("i_Position")]
    public int Position;
    [CSVElement("i_Drop_Group")]
    public int Drop_Group;
    [CSVElement("i_Player_Group")]
    public int Player_Group;


    #region static func
    private static Dictionary<uint, positionData> _dataDic = null;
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
	/// Copies the five fields by name; a new column needs both a field with CSVElement and a line
	/// here.
	/// </summary>
	private static positionData GetDataFromLua(LuaTable t_)
	{
		positionData data = new positionData();
		data.Id = t_.getUIntSelfField("Id");
		data.ShopId = t_.getIntSelfField("ShopId");
		data.Position = t_.getIntSelfField("Position");
		data.Drop_Group = t_.getIntSelfField("Drop_Group");
		data.Player_Group = t_.getIntSelfField("Player_Group");
	
		return data;	
	}

    public static Dictionary<uint, positionData> Load()
    {
        if(_luaConfigName==null)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.Parse<uint, positionData>("config/position", "k_Id");
            }
        }
        else
        {
            if (!loadedFromLua)
            {
                if (_dataDic == null)
                {
                    _dataDic = new Dictionary<uint, positionData>();
                }

				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String ("gameConfig.getConfigTable", _luaConfigName);
				if (obj != null) {
					LuaTable configTable = obj as LuaTable;

					foreach ( LuaTable t in configTable.ListValues) {
						positionData data = GetDataFromLua(t);
						// When two Lua rows share an Id, the later row in ListValues wins.
						_dataDic[data.Id] = data;
					}
				}
                loadedFromLua = true;
            }
        }
        return _dataDic;
    }

    public static Dictionary<uint, positionData> LoadFromContent(string content_)
    {
        if (_dataDic == null)
        {
            // Parses only when no cache exists; otherwise content_ is ignored.
            _dataDic = CSVUtil.ParseContent<uint, positionData>(content_, "k_Id");
        }
        return _dataDic;
    }

    public static positionData GetData(uint key)
    {
        if (_dataDic == null)
        {
            // CSV mode loads the whole asset here; Lua mode starts empty and fills the dictionary
            // entry by entry.
            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, positionData>();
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
			// The key is cast to int before the call, so uint values above int.MaxValue arrive
			// negative in an unchecked context.
			object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
			if (obj != null) {
				LuaTable t = obj as LuaTable;

				positionData data = GetDataFromLua(t);
				_dataDic[data.Id] = data;
				return data;
			} else {
				if (_emptyDatas == null) {
					_emptyDatas = new List<uint>();
				}
				// The miss is remembered, so this key is not requested again until linkLuaConfig
				// clears the list.
				_emptyDatas.Add(key);
			}
        }

        return null;
    }
    /// <summary>
    /// Shallow copy; all fields are numbers, so edits to the copy do not reach the cached row.
    /// </summary>
    public virtual positionData Clone()
    {
        return MemberwiseClone() as positionData;
    }
    #endregion
}
}
