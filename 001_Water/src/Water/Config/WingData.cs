/*
 * Caches wing rows keyed by Wing_Id, read from config/Wing or a linked Lua config through Load,
 * LoadFromContent and GetData, which share one static dictionary. Icon, model, property and
 * star-up columns are kept as raw strings and are not split here. Name and Desc go through
 * TextData only when their properties are set, so rows built from Lua keep whatever strings Lua
 * holds.
 */
using GameBase.Util;
using System.Collections.Generic;
using UnityEngine;

namespace Water.Config {
public class WingData {
	[CSVElement("i_Id")]
	public int Id ;
	[CSVElement("k_Wing_Id")]
	public uint Wing_Id ;
	private string _Name;
	[CSVElement("s_Icon")]
	public string Icon ;
	[CSVElement("s_Model")]
	public string Model ;
	[CSVElement("i_Color")]
	public int Color ;
	/// <summary>
	/// This field hides the inherited GetType method, so calling GetType() on a WingData expression
	/// does not compile. Cast to object to get the runtime type.
	/// </summary>
	[CSVElement("i_GetType")]
	public int GetType ;
	[CSVElement("i_GetReq")]
	public int GetReq ;
	private string _Desc;
	[CSVElement("s_Prop")]
	public string Prop ;
	[CSVElement("s_PropNum")]
	public string PropNum ;
	[CSVElement("i_Piece")]
	public int Piece ;
	[CSVElement("s_StarUpReq")]
	public string StarUpReq ;
	[CSVElement("s_StarUpGold")]
	public string StarUpGold ;
	[CSVElement("s_StarUp1")]
	public string StarUp1 ;
	[CSVElement("s_StarUp2")]
	public string StarUp2 ;
	[CSVElement("s_StarUp3")]
	public string StarUp3 ;
	[CSVElement("s_StarUp4")]
	public string StarUp4 ;
	[CSVElement("s_StarUp5")]
	public string StarUp5 ;
	[CSVElement("i_Scaling")]
	public int Scaling ;
	[CSVElement("Text_t_Name")]
	public string Name {
		get {
			return _Name ;
		}
		set {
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
	/// The shallow copy shares strings, which are immutable, so changing a field on the copy does
	/// not touch the cached row.
	/// </summary>
	public virtual WingData Clone() {
		return MemberwiseClone() as WingData;
	}
	private static Dictionary<uint,WingData> _dataDic = null;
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

	private static WingData GetDataFromLua(LuaInterface.LuaTable t_)
	{
		return new WingData()
		{
		Id = t_.getIntSelfField("Id"),
		Wing_Id = t_.getUIntSelfField("Wing_Id"),
		_Name = t_.getStringSelfField("Name"),
		Icon = t_.getStringSelfField("Icon"),
		Model = t_.getStringSelfField("Model"),
		Color = t_.getIntSelfField("Color"),
		GetType = t_.getIntSelfField("GetType"),
		GetReq = t_.getIntSelfField("GetReq"),
		_Desc = t_.getStringSelfField("Desc"),
		Prop = t_.getStringSelfField("Prop"),
		PropNum = t_.getStringSelfField("PropNum"),
		Piece = t_.getIntSelfField("Piece"),
		StarUpReq = t_.getStringSelfField("StarUpReq"),
		StarUpGold = t_.getStringSelfField("StarUpGold"),
		StarUp1 = t_.getStringSelfField("StarUp1"),
		StarUp2 = t_.getStringSelfField("StarUp2"),
		StarUp3 = t_.getStringSelfField("StarUp3"),
		StarUp4 = t_.getStringSelfField("StarUp4"),
		StarUp5 = t_.getStringSelfField("StarUp5"),
		Scaling = t_.getIntSelfField("Scaling"),
		};
	}

	public static Dictionary<uint, WingData> Load()
	{
		if (_luaConfigName == null)
		{
			if (_dataDic == null)
			{
				_dataDic = GameBase.Util.CSVUtil.Parse<uint, WingData>("config/Wing", "k_Wing_Id") ;
			}
		}
		else if (!loadedFromLua)
		{
			if (_dataDic == null)
			{
				// Entries GetData already fetched are merged with the full table, and later rows
				// replace any with the same Wing_Id.
				_dataDic = new Dictionary<uint, WingData>();
			}

	    object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
	    if (obj != null)
	    {
	        var tTable = (LuaInterface.LuaTable)obj;
	        foreach (LuaInterface.LuaTable t in tTable.ListValues)
		    {
		        WingData data = GetDataFromLua(t);
		        _dataDic[data.Wing_Id] = data;
	    	}
	    }
		    // Set even when Lua returns null, so an empty or unknown config is not requested again
		    // on later Load calls.
		    loadedFromLua = true;
		}

		return _dataDic;
	}

	public static Dictionary<uint, WingData> LoadFromContent(string content_)
	{
		if (_dataDic == null)
		{
			// Does nothing once a dictionary exists, including what GetData cached.
			_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, WingData>(content_, "k_Wing_Id");
		}

		return _dataDic;
	}

	public static WingData GetData(uint key)
	{
		if (_dataDic == null)
		{
			// CSV mode parses the full file on the first lookup. Lua mode begins with an empty
			// dictionary and loads keys one at a time.
			_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, WingData>();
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
    		// Asks Lua for one entry. The key is cast to int, so values above int.MaxValue become
    		// negative.
    		object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
    		if (obj != null)
        	{
            	var data = obj as LuaInterface.LuaTable;
            	WingData tmp = GetDataFromLua(data);
            	_dataDic[tmp.Wing_Id] = tmp;
            	return tmp;
        	}

	        if (_emptyDatas == null)
	        {
	            _emptyDatas = new List<uint>();
	        }
	        // Remembered so repeated lookups of a key Lua lacks skip the call. Only linkLuaConfig
	        // clears this list.
	        _emptyDatas.Add(key);
	    }

		return null ;
	}
}
} // namespace Water.Config
