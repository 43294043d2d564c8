/*
 * Caches advancement cost rows keyed by Id, read from config/HallowsAdvanceCost or from a linked
 * Lua config, behind the same Load, LoadFromContent and GetData methods as the other config
 * classes here. linkLuaConfig picks the source and clears the cache, the missing-key list and the
 * Lua-loaded flag together, so it must run before any lookup that is meant to use Lua.
 */
using GameBase.Util;
using System.Collections.Generic;
using UnityEngine;

namespace Water.Config {
public class HallowsAdvanceCostData {
	[CSVElement("k_Id")]
	public uint Id ;
	[CSVElement("i_reqLevel")]
	public int reqLevel ;
	[CSVElement("i_Money")]
	public int Money ;
	[CSVElement("i_Item1")]
	public int Item1 ;
	[CSVElement("i_Num1")]
	public int Num1 ;
	[CSVElement("i_Item2")]
	public int Item2 ;
	[CSVElement("i_Num2")]
	public int Num2 ;
	[CSVElement("i_EnchantGold")]
	public int EnchantGold ;
	[CSVElement("i_EnchantItem")]
	public int EnchantItem ;

	/// <summary>
	/// All fields are value types, so this copy is fully independent of the cached row.
	/// </summary>
	public virtual HallowsAdvanceCostData Clone() {
		return MemberwiseClone() as HallowsAdvanceCostData;
	}
	private static Dictionary<uint,HallowsAdvanceCostData> _dataDic = null;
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

	/// <summary>
	/// Reads fields by their C# names, so the Lua table needs a reqLevel key with exactly this
	/// casing.
	/// </summary>
	private static HallowsAdvanceCostData GetDataFromLua(LuaInterface.LuaTable t_)
	{
		return new HallowsAdvanceCostData()
		{
		Id = t_.getUIntSelfField("Id"),
		reqLevel = t_.getIntSelfField("reqLevel"),
		Money = t_.getIntSelfField("Money"),
		Item1 = t_.getIntSelfField("Item1"),
		Num1 = t_.getIntSelfField("Num1"),
		Item2 = t_.getIntSelfField("Item2"),
		Num2 = t_.getIntSelfField("Num2"),
		EnchantGold = t_.getIntSelfField("EnchantGold"),
		EnchantItem = t_.getIntSelfField("EnchantItem"),
		};
	}

	public static Dictionary<uint, HallowsAdvanceCostData> Load()
	{
		if (_luaConfigName == null)
		{
			if (_dataDic == null)
			{
				// Runs only while the cache is null. Calling GetData first also runs this
				// parse.
				_dataDic = GameBase.Util.CSVUtil.Parse<uint, HallowsAdvanceCostData>("config/HallowsAdvanceCost", "k_Id") ;
			}
		}
		else if (!loadedFromLua)
		{
			if (_dataDic == null)
			{
				_dataDic = new Dictionary<uint, HallowsAdvanceCostData>();
			}

	    // Runs at most once per linkLuaConfig call. Rows GetData already fetched stay in the cache
	    // unless the full table holds the same Id.
	    object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
	    if (obj != null)
	    {
	        var tTable = (LuaInterface.LuaTable)obj;
	        foreach (LuaInterface.LuaTable t in tTable.ListValues)
		    {
		        HallowsAdvanceCostData data = GetDataFromLua(t);
		        _dataDic[data.Id] = data;
	    	}
	    }
		    loadedFromLua = true;
		}

		return _dataDic;
	}

	public static Dictionary<uint, HallowsAdvanceCostData> LoadFromContent(string content_)
	{
		if (_dataDic == null)
		{
			// Has no effect in Lua mode once GetData has created its empty per-key dictionary.
			_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, HallowsAdvanceCostData>(content_, "k_Id");
		}

		return _dataDic;
	}

	public static HallowsAdvanceCostData GetData(uint key)
	{
		if (_dataDic == null)
		{
			// In Lua mode this creates an empty dictionary instead of calling Load, so GetData
			// fetches only the requested key.
			_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, HallowsAdvanceCostData>();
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
    		// The (int) cast wraps keys above int.MaxValue to negative values.
    		object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
    		if (obj != null)
        	{
            	var data = obj as LuaInterface.LuaTable;
            	HallowsAdvanceCostData tmp = GetDataFromLua(data);
            	_dataDic[tmp.Id] = tmp;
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
