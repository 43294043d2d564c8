/*
 * Serves awake cost rows, keyed by the unsigned Id column, from one static dictionary shared by
 * every caller. The rows come from the CSV at config/AwakeCost or, once linkLuaConfig has set a
 * Lua config name, from tables the Lua script side returns, read field by field in GetDataFromLua.
 * Load builds the whole cache, while GetData can fill it row by row.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{	
	public class AwakeCostData
	{
		#region AUTO GENERATE CODE. DON'T TOUCH!
	    #region FIELDS
		private static List<uint> _emptyDatas = null;
		
		private static string _luaConfigName = null;
		private static bool loadedFromLua = false;
		
		
		[CSVElement("k_Id")]
		public uint Id;
		[CSVElement("i_CostId")]
		public int CostId;
		[CSVElement("i_Level")]
		public int Level;
		[CSVElement("i_Money")]
		public int Money;
		[CSVElement("i_heroNum")]
		public int heroNum;
		
		
		#endregion
		
		#region METHODS
		public AwakeCostData()
		{
		}
		
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			
			_emptyDatas = null;
		}
		
		/// <summary>
		/// Reads each field by name from the Lua row; only Id is read as unsigned.
		/// </summary>
		private static AwakeCostData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			AwakeCostData data = new AwakeCostData();
			data.Id = t_.getUIntSelfField("Id");
			data.CostId = t_.getIntSelfField("CostId");
			data.Level = t_.getIntSelfField("Level");
			data.Money = t_.getIntSelfField("Money");
			data.heroNum = t_.getIntSelfField("heroNum");
			return data;
		}
		
		/// <summary>
		/// In Lua mode, an existing dictionary from GetData or LoadFromContent is kept, and the
		/// full table is merged into it, overwriting rows with an equal Id.
		/// </summary>
		public static Dictionary<uint, AwakeCostData> Load()
		{
			if(_luaConfigName == null)
			{
				if(_dataDic == null)
				{
                    _dataDic = CSVUtil.Parse<uint, AwakeCostData>("config/AwakeCost", "k_Id");
				}
			}
			else if(!loadedFromLua)
			{
				if(_dataDic == null)
				{
					_dataDic = new Dictionary<uint, AwakeCostData>();
				}
				
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					foreach(LuaInterface.LuaTable data_ in t.ListValues)
					{
						AwakeCostData data = GetDataFromLua(data_);
						_dataDic[data.Id] = data;
					}
				}
				
				loadedFromLua = true;
			}
			
			return _dataDic;
		}
		
		/// <summary>
		/// Only the first call with a null cache parses. In Lua mode, a later Load still adds the
		/// Lua table on top of this content.
		/// </summary>
		public static Dictionary<uint, AwakeCostData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, AwakeCostData>(content_, "k_Id");
			}
			return _dataDic;
		}
		
		/// <summary>
		/// Cache first, then known misses, then the script side. Without a Lua config, the first
		/// lookup loads the CSV.
		/// </summary>
		public static AwakeCostData GetData(uint key)
		{
			if(_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, AwakeCostData>();
			}
			
			if(_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}
			else if(_emptyDatas != null && _emptyDatas.Contains(key))
			{
				return null;
			}
			else if(_luaConfigName != null)
			{
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					AwakeCostData data = GetDataFromLua(t);
					_dataDic[data.Id] = data;
					return data;
				}
				else
				{
					if(_emptyDatas == null)
						_emptyDatas = new List<uint>();
					
					// A row that a later Load brings in is still found, because the cache is
					// checked before this list.
					_emptyDatas.Add(key);
				}
			}
			
			return null;
		}

		
		
		/// <summary>
		/// Shallow copy of the five value fields; changing the copy leaves the cached row
		/// untouched.
		/// </summary>
		public virtual AwakeCostData Clone()
		{
			return this.MemberwiseClone() as AwakeCostData;
		}
		#endregion

	    #endregion
        #region EXTEND CODE
	    private static Dictionary<uint, AwakeCostData> _dataDic = null;
	    #endregion
    }
}
