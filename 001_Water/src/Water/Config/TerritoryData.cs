/*
 * Caches territory rows keyed by Mine_Id rather than by the Id field, from config/Territory or a
 * linked Lua config. Name and Desc depend on the source. Their CSVElement attributes sit on
 * properties whose setters replace a text key with TextData's Name for that key, while
 * GetDataFromLua writes the backing fields directly with the unresolved Lua strings.
 */
using GameBase.Util;
using System.Collections.Generic;
using UnityEngine;

namespace Water.Config {
public class TerritoryData {
	/// <summary>
	/// Id is an int and is not the cache key, so two rows sharing an Id do not collide.
	/// </summary>
	[CSVElement("i_Id")]
	public int Id ;
	[CSVElement("k_Mine_Id")]
	public uint Mine_Id ;
	private string _Name;
	[CSVElement("s_Pic")]
	public string Pic ;
	[CSVElement("s_Pos")]
	public string Pos ;
	[CSVElement("i_Color")]
	public int Color ;
	private string _Desc;
	[CSVElement("i_GoldAdd")]
	public int GoldAdd ;
	[CSVElement("i_DiamondAdd")]
	public int DiamondAdd ;
	[CSVElement("i_GoldSpeed")]
	public int GoldSpeed ;
	[CSVElement("i_DailyChest")]
	public int DailyChest ;
	[CSVElement("Text_t_Name")]
	public string Name {
		get {
			return _Name ;
		}
		set {
			// A null or empty key becomes string.Empty without a lookup. Any other value goes to
			// TextData, so TextData must be loadable before this table parses.
			_Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name ;
		}
	}
	[CSVElement("Text_t_Desc")]
	public string Desc {
		get {
			return _Desc ;
		}
		set {
			_Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name ;
		}
	}

	/// <summary>
	/// The shallow copy shares the string fields, and since strings cannot be modified, editing the
	/// copy leaves the cached row unchanged.
	/// </summary>
	public virtual TerritoryData Clone() {
		return MemberwiseClone() as TerritoryData;
	}
	private static Dictionary<uint,TerritoryData> _dataDic = null;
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

	private static TerritoryData GetDataFromLua(LuaInterface.LuaTable t_)
	{
		return new TerritoryData()
		{
		Id = t_.getIntSelfField("Id"),
		Mine_Id = t_.getUIntSelfField("Mine_Id"),
		_Name = t_.getStringSelfField("Name"),
		Pic = t_.getStringSelfField("Pic"),
		Pos = t_.getStringSelfField("Pos"),
		Color = t_.getIntSelfField("Color"),
		_Desc = t_.getStringSelfField("Desc"),
		GoldAdd = t_.getIntSelfField("GoldAdd"),
		DiamondAdd = t_.getIntSelfField("DiamondAdd"),
		GoldSpeed = t_.getIntSelfField("GoldSpeed"),
		DailyChest = t_.getIntSelfField("DailyChest"),
		};
	}

	public static Dictionary<uint, TerritoryData> Load()
	{
		if (_luaConfigName == null)
		{
			if (_dataDic == null)
			{
				_dataDic = GameBase.Util.CSVUtil.Parse<uint, TerritoryData>("config/Territory", "k_Mine_Id") ;
			}
		}
		else if (!loadedFromLua)
		{
			if (_dataDic == null)
			{
				_dataDic = new Dictionary<uint, TerritoryData>();
			}

	    object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
	    if (obj != null)
	    {
	        var tTable = (LuaInterface.LuaTable)obj;
	        foreach (LuaInterface.LuaTable t in tTable.ListValues)
		    {
		        TerritoryData data = GetDataFromLua(t);
		        // Keyed by Mine_Id, matching the k_Mine_Id key column used in CSV mode.
		        _dataDic[data.Mine_Id] = data;
	    	}
	    }
		    loadedFromLua = true;
		}

		return _dataDic;
	}

	public static Dictionary<uint, TerritoryData> LoadFromContent(string content_)
	{
		if (_dataDic == null)
		{
			// Ignored once a dictionary exists, including what GetData cached.
			_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, TerritoryData>(content_, "k_Mine_Id");
		}

		return _dataDic;
	}

	public static TerritoryData GetData(uint key)
	{
		if (_dataDic == null)
		{
			// Lua mode starts with an empty dictionary rather than the whole table.
			_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TerritoryData>();
		}

		if (_dataDic.ContainsKey(key))
		{
			return _dataDic[key];
		}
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
            	TerritoryData tmp = GetDataFromLua(data);
            	// Cached under the returned row's Mine_Id, so a row whose Mine_Id differs from key
            	// leaves key uncached and the next lookup calls Lua again.
            	_dataDic[tmp.Mine_Id] = tmp;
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
