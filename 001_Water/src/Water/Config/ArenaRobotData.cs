/*
 * Holds rows of an arena robot table and caches them in one static dictionary keyed by Id. The
 * rows come from the CSV asset config/ArenaRobot or, once linkLuaConfig names a Lua config, from
 * tables returned by the Lua functions gameConfig.getConfigTable and gameConfig.getConfigEntry.
 * Load fills the whole cache, LoadFromContent parses CSV text the caller passes in, and GetData
 * looks up one key, fetching single Lua entries on demand and remembering keys Lua lacked. All
 * three share _dataDic, so whichever runs first sets its contents until linkLuaConfig resets it.
 */
using GameBase.Util;
using System.Collections.Generic;
using UnityEngine;

namespace Water.Config {
/// <summary>
/// Each field binds to the CSV column named in its CSVElement, and k_Id is the column Load and
/// LoadFromContent pass to the parser as the dictionary key.
/// </summary>
public class ArenaRobotData {
	[CSVElement("k_Id")]
	public uint Id ;
	[CSVElement("i_Top")]
	public int Top ;
	[CSVElement("i_Bottom")]
	public int Bottom ;
	[CSVElement("i_Level_Bottom")]
	public int Level_Bottom ;
	[CSVElement("i_Level_Top")]
	public int Level_Top ;
	[CSVElement("i_Hero1")]
	public int Hero1 ;
	[CSVElement("i_Hero2")]
	public int Hero2 ;
	[CSVElement("i_Hero3")]
	public int Hero3 ;
	[CSVElement("i_Hero4")]
	public int Hero4 ;
	[CSVElement("i_H_Level_Bottom")]
	public int H_Level_Bottom ;
	[CSVElement("i_H_Level_Top")]
	public int H_Level_Top ;
	[CSVElement("i_H_Adv_Bottom")]
	public int H_Adv_Bottom ;
	[CSVElement("i_H_Adv_Top")]
	public int H_Adv_Top ;
	[CSVElement("i_H_Star_Bottom")]
	public int H_Star_Bottom ;
	[CSVElement("i_H_Star_Top")]
	public int H_Star_Top ;
	[CSVElement("i_H_Skill_Bottom")]
	public int H_Skill_Bottom ;
	[CSVElement("i_H_Skill_Top")]
	public int H_Skill_Top ;
	[CSVElement("i_H_Talisman_Bottom")]
	public int H_Talisman_Bottom ;
	[CSVElement("i_H_Talisman_Top")]
	public int H_Talisman_Top ;
	[CSVElement("i_E_group1")]
	public int E_group1 ;
	[CSVElement("i_E_weight1")]
	public int E_weight1 ;
	[CSVElement("i_E_group2")]
	public int E_group2 ;
	[CSVElement("i_E_weight2")]
	public int E_weight2 ;
	[CSVElement("i_E_group3")]
	public int E_group3 ;
	[CSVElement("i_E_weight3")]
	public int E_weight3 ;
	[CSVElement("i_E_group4")]
	public int E_group4 ;
	[CSVElement("i_E_weight4")]
	public int E_weight4 ;
	[CSVElement("i_E_Level_Bottom")]
	public int E_Level_Bottom ;
	[CSVElement("i_E_Level_Top")]
	public int E_Level_Top ;
	[CSVElement("i_E_Adv_Bottom")]
	public int E_Adv_Bottom ;
	[CSVElement("i_E_Adv_Top")]
	public int E_Adv_Top ;
	[CSVElement("i_E_Star_Bottom")]
	public int E_Star_Bottom ;
	[CSVElement("i_E_Star_Top")]
	public int E_Star_Top ;
	[CSVElement("i_Achieve_Bottom")]
	public int Achieve_Bottom ;
	[CSVElement("i_Achieve_Top")]
	public int Achieve_Top ;
	[CSVElement("i_Star_Bottom")]
	public int Star_Bottom ;
	[CSVElement("i_Star_Top")]
	public int Star_Top ;
	[CSVElement("i_TRBoss_Bottom")]
	public int TRBoss_Bottom ;
	[CSVElement("i_TRBoss_Top")]
	public int TRBoss_Top ;
	[CSVElement("i_Tower_Bottom")]
	public int Tower_Bottom ;
	[CSVElement("i_Tower_Top")]
	public int Tower_Top ;

	/// <summary>
	/// Every field is an int or uint, so the shallow copy shares nothing with the cached row and
	/// can be edited without changing what GetData returns.
	/// </summary>
	public virtual ArenaRobotData Clone() {
		return MemberwiseClone() as ArenaRobotData;
	}
	private static Dictionary<uint,ArenaRobotData> _dataDic = null;
	/// <summary>
	/// Holds keys that Lua reported missing, so GetData does not call Lua for them again. It only
	/// fills in Lua mode.
	/// </summary>
	private static List<uint> _emptyDatas ;
	private static string _luaConfigName;
	private static bool loadedFromLua;

	public static void linkLuaConfig(string luaConfigName_)
	{
		_luaConfigName = luaConfigName_;
		// Clearing the cache and the missing-key list makes the next access reload in the new
		// mode, and passing null returns to CSV mode.
		_dataDic = null;
		loadedFromLua = false;
		_emptyDatas = null;
	}

	/// <summary>
	/// Reads each Lua field by the C# field name, not the CSV column name, so the Lua table must
	/// use keys like Level_Bottom rather than i_Level_Bottom.
	/// </summary>
	private static ArenaRobotData GetDataFromLua(LuaInterface.LuaTable t_)
	{
		return new ArenaRobotData()
		{
		Id = t_.getUIntSelfField("Id"),
		Top = t_.getIntSelfField("Top"),
		Bottom = t_.getIntSelfField("Bottom"),
		Level_Bottom = t_.getIntSelfField("Level_Bottom"),
		Level_Top = t_.getIntSelfField("Level_Top"),
		Hero1 = t_.getIntSelfField("Hero1"),
		Hero2 = t_.getIntSelfField("Hero2"),
		Hero3 = t_.getIntSelfField("Hero3"),
		Hero4 = t_.getIntSelfField("Hero4"),
		H_Level_Bottom = t_.getIntSelfField("H_Level_Bottom"),
		H_Level_Top = t_.getIntSelfField("H_Level_Top"),
		H_Adv_Bottom = t_.getIntSelfField("H_Adv_Bottom"),
		H_Adv_Top = t_.getIntSelfField("H_Adv_Top"),
		H_Star_Bottom = t_.getIntSelfField("H_Star_Bottom"),
		H_Star_Top = t_.getIntSelfField("H_Star_Top"),
		H_Skill_Bottom = t_.getIntSelfField("H_Skill_Bottom"),
		H_Skill_Top = t_.getIntSelfField("H_Skill_Top"),
		H_Talisman_Bottom = t_.getIntSelfField("H_Talisman_Bottom"),
		H_Talisman_Top = t_.getIntSelfField("H_Talisman_Top"),
		E_group1 = t_.getIntSelfField("E_group1"),
		E_weight1 = t_.getIntSelfField("E_weight1"),
		E_group2 = t_.getIntSelfField("E_group2"),
		E_weight2 = t_.getIntSelfField("E_weight2"),
		E_group3 = t_.getIntSelfField("E_group3"),
		E_weight3 = t_.getIntSelfField("E_weight3"),
		E_group4 = t_.getIntSelfField("E_group4"),
		E_weight4 = t_.getIntSelfField("E_weight4"),
		E_Level_Bottom = t_.getIntSelfField("E_Level_Bottom"),
		E_Level_Top = t_.getIntSelfField("E_Level_Top"),
		E_Adv_Bottom = t_.getIntSelfField("E_Adv_Bottom"),
		E_Adv_Top = t_.getIntSelfField("E_Adv_Top"),
		E_Star_Bottom = t_.getIntSelfField("E_Star_Bottom"),
		E_Star_Top = t_.getIntSelfField("E_Star_Top"),
		Achieve_Bottom = t_.getIntSelfField("Achieve_Bottom"),
		Achieve_Top = t_.getIntSelfField("Achieve_Top"),
		Star_Bottom = t_.getIntSelfField("Star_Bottom"),
		Star_Top = t_.getIntSelfField("Star_Top"),
		TRBoss_Bottom = t_.getIntSelfField("TRBoss_Bottom"),
		TRBoss_Top = t_.getIntSelfField("TRBoss_Top"),
		Tower_Bottom = t_.getIntSelfField("Tower_Bottom"),
		Tower_Top = t_.getIntSelfField("Tower_Top"),
		};
	}

	/// <summary>
	/// In CSV mode this parses only while no dictionary exists.
	/// </summary>
	public static Dictionary<uint, ArenaRobotData> Load()
	{
		if (_luaConfigName == null)
		{
			if (_dataDic == null)
			{
				_dataDic = GameBase.Util.CSVUtil.Parse<uint, ArenaRobotData>("config/ArenaRobot", "k_Id") ;
			}
		}
		else if (!loadedFromLua)
		{
			// A dictionary that already holds entries GetData fetched one by one is kept, and the
			// full table adds to it, replacing rows with the same Id.
			if (_dataDic == null)
			{
				_dataDic = new Dictionary<uint, ArenaRobotData>();
			}

	    object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
	    if (obj != null)
	    {
	        var tTable = (LuaInterface.LuaTable)obj;
	        foreach (LuaInterface.LuaTable t in tTable.ListValues)
		    {
		        ArenaRobotData data = GetDataFromLua(t);
		        _dataDic[data.Id] = data;
	    	}
	    }
		    // Set outside the null check, so if Lua returns no table it is not asked again until
		    // linkLuaConfig runs.
		    loadedFromLua = true;
		}

		return _dataDic;
	}

	public static Dictionary<uint, ArenaRobotData> LoadFromContent(string content_)
	{
		// Never checks the mode, and it leaves loadedFromLua false, so in Lua mode a later Load
		// still merges the Lua table over these parsed rows.
		if (_dataDic == null)
		{
			_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, ArenaRobotData>(content_, "k_Id");
		}

		return _dataDic;
	}

	public static ArenaRobotData GetData(uint key)
	{
		if (_dataDic == null)
		{
			// CSV mode loads the whole file here. Lua mode starts empty and fills per key below,
			// so GetData alone never pulls the whole Lua table.
			_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, ArenaRobotData>();
		}

		if (_dataDic.ContainsKey(key))
		{
			return _dataDic[key];
		}
		// Example: after a Lua lookup of 7 finds nothing, 7 is added below, and the next
		// GetData(7) returns null here without calling Lua.
		if (_emptyDatas != null && _emptyDatas.Contains(key))
		{
			return null ;
		}
	    if (_luaConfigName != null)
	    {
    		// The uint key is cast to int for Lua, so keys above int.MaxValue arrive as negative
    		// numbers; for example, 4294967295 becomes -1.
    		object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
    		if (obj != null)
        	{
            	var data = obj as LuaInterface.LuaTable;
            	ArenaRobotData tmp = GetDataFromLua(data);
            	// Stored under the Id read from the returned table rather than under key. If the
            	// two differ, the next GetData(key) asks Lua again.
            	_dataDic[tmp.Id] = tmp;
            	return tmp;
        	}

	        if (_emptyDatas == null)
	        {
	            _emptyDatas = new List<uint>();
	        }
	        _emptyDatas.Add(key);
	    }

		// In CSV mode a missing key reaches this line every time and is never added to
		// _emptyDatas.
		return null ;
	}
}
} // namespace Water.Config
