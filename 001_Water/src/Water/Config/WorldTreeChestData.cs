/*
 * Caches chest rows keyed by Gather_Id from config/WorldTreeChest or a linked Lua config, keeping
 * Range as the raw string. Load fetches everything at once, while GetData fetches on demand and,
 * in Lua mode, records misses in _emptyDatas. linkLuaConfig clears both, so rows from the previous
 * source are dropped.
 */
using GameBase.Util;
using System.Collections.Generic;
using UnityEngine;

namespace Water.Config {
public class WorldTreeChestData {
	[CSVElement("k_Gather_Id")]
	public uint Gather_Id ;
	[CSVElement("s_Range")]
	public string Range ;
	[CSVElement("i_step")]
	public int step ;
	[CSVElement("i_ItemBoxId")]
	public int ItemBoxId ;

	public virtual WorldTreeChestData Clone() {
		return MemberwiseClone() as WorldTreeChestData;
	}
	/// <summary>
	/// Stays null until the first Load, LoadFromContent or GetData call, and once it is set
	/// LoadFromContent no longer parses.
	/// </summary>
	private static Dictionary<uint,WorldTreeChestData> _dataDic = null;
	private static List<uint> _emptyDatas ;
	private static string _luaConfigName;
	private static bool loadedFromLua;

	public static void linkLuaConfig(string luaConfigName_)
	{
		_luaConfigName = luaConfigName_;
		_dataDic = null;
		loadedFromLua = false;
		_emptyDatas = null;
	}

	private static WorldTreeChestData GetDataFromLua(LuaInterface.LuaTable t_)
	{
		return new WorldTreeChestData()
		{
		Gather_Id = t_.getUIntSelfField("Gather_Id"),
		Range = t_.getStringSelfField("Range"),
		step = t_.getIntSelfField("step"),
		ItemBoxId = t_.getIntSelfField("ItemBoxId"),
		};
	}

	public static Dictionary<uint, WorldTreeChestData> Load()
	{
		if (_luaConfigName == null)
		{
			if (_dataDic == null)
			{
				_dataDic = GameBase.Util.CSVUtil.Parse<uint, WorldTreeChestData>("config/WorldTreeChest", "k_Gather_Id") ;
			}
		}
		else if (!loadedFromLua)
		{
			if (_dataDic == null)
			{
				_dataDic = new Dictionary<uint, WorldTreeChestData>();
			}

	    object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
	    if (obj != null)
	    {
	        var tTable = (LuaInterface.LuaTable)obj;
	        foreach (LuaInterface.LuaTable t in tTable.ListValues)
		    {
		        WorldTreeChestData data = GetDataFromLua(t);
		        // If the Lua table holds duplicate Gather_Id values, the last row wins.
		        _dataDic[data.Gather_Id] = data;
	    	}
	    }
		    loadedFromLua = true;
		}

		return _dataDic;
	}

	public static Dictionary<uint, WorldTreeChestData> LoadFromContent(string content_)
	{
		if (_dataDic == null)
		{
			// Uses the same k_Gather_Id key column as Load, and the text is ignored if the cache
			// already exists.
			_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, WorldTreeChestData>(content_, "k_Gather_Id");
		}

		return _dataDic;
	}

	public static WorldTreeChestData GetData(uint key)
	{
		if (_dataDic == null)
		{
			_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, WorldTreeChestData>();
		}

		if (_dataDic.ContainsKey(key))
		{
			return _dataDic[key];
		}
		// A key is added to this list only after Lua returned nothing for it, so in CSV mode this
		// check never succeeds.
		if (_emptyDatas != null && _emptyDatas.Contains(key))
		{
			return null ;
		}
	    if (_luaConfigName != null)
	    {
    		object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
    		if (obj != null)
        	{
            	var data = obj as LuaInterface.LuaTable;
            	WorldTreeChestData tmp = GetDataFromLua(data);
            	// Stored under the returned Gather_Id, which may differ from key.
            	_dataDic[tmp.Gather_Id] = tmp;
            	return tmp;
        	}

	        if (_emptyDatas == null)
	        {
	            _emptyDatas = new List<uint>();
	        }
	        _emptyDatas.Add(key);
	    }

		return null ;
	}
}
} // namespace Water.Config
