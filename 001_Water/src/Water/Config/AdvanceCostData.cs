/*
 * Caches advance cost rows in one static dictionary keyed by the unsigned Id column. The rows come
 * from the CSV at config/AdvanceCost or, once linkLuaConfig has named a Lua config, from the Lua
 * script side. Load fills the whole cache once per source, and LoadFromContent parses given CSV
 * text. GetData serves single rows, fetches absent ones from Lua one at a time and remembers keys
 * Lua had no entry for. linkLuaConfig drops all of this cached state, so results gathered before
 * it are discarded.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{	
	public class AdvanceCostData
	{
		#region AUTO GENERATE CODE. DON'T TOUCH!
	    #region FIELDS
		/// <summary>
		/// Keys the Lua side returned nothing for, so GetData does not repeat the script call for
		/// them; filled only in Lua mode and cleared by linkLuaConfig.
		/// </summary>
		private static List<uint> _emptyDatas = null;
		
		private static string _luaConfigName = null;
		/// <summary>
		/// True once Load has pulled the whole Lua table; single-row fetches by GetData leave it
		/// false, so a later Load still merges the full table into the cache.
		/// </summary>
		private static bool loadedFromLua = false;
		
		
		[CSVElement("k_Id")]
		public uint Id;
		[CSVElement("i_CostId")]
		public int CostId;
		[CSVElement("i_Level")]
		public int Level;
		[CSVElement("i_reqLevel")]
		public int reqLevel;
		[CSVElement("i_Money")]
		public int Money;
		[CSVElement("i_Item1")]
		public int Item1;
		[CSVElement("i_Num1")]
		public int Num1;
		[CSVElement("i_Item2")]
		public int Item2;
		[CSVElement("i_Num2")]
		public int Num2;
		
		
		#endregion
		
		#region METHODS
		public AdvanceCostData()
		{
		}
		
		/// <summary>
		/// Switching source resets the cache, the full-load flag and the miss list together;
		/// passing null returns to CSV mode.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			
			_emptyDatas = null;
		}
		
		private static AdvanceCostData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			AdvanceCostData data = new AdvanceCostData();
			data.Id = t_.getUIntSelfField("Id");
			data.CostId = t_.getIntSelfField("CostId");
			data.Level = t_.getIntSelfField("Level");
			data.reqLevel = t_.getIntSelfField("reqLevel");
			data.Money = t_.getIntSelfField("Money");
			data.Item1 = t_.getIntSelfField("Item1");
			data.Num1 = t_.getIntSelfField("Num1");
			data.Item2 = t_.getIntSelfField("Item2");
			data.Num2 = t_.getIntSelfField("Num2");
			return data;
		}
		
		public static Dictionary<uint, AdvanceCostData> Load()
		{
			if(_luaConfigName == null)
			{
				if(_dataDic == null)
				{
                    _dataDic = CSVUtil.Parse<uint, AdvanceCostData>("config/AdvanceCost", "k_Id");
				}
			}
			else if(!loadedFromLua)
			{
				if(_dataDic == null)
				{
					_dataDic = new Dictionary<uint, AdvanceCostData>();
				}
				
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					foreach(LuaInterface.LuaTable data_ in t.ListValues)
					{
						AdvanceCostData data = GetDataFromLua(data_);
						_dataDic[data.Id] = data;
					}
				}
				
				// Set even when the Lua call returned null, so Load does not call Lua again until
				// linkLuaConfig clears the flag.
				loadedFromLua = true;
			}
			
			return _dataDic;
		}
		
		/// <summary>
		/// Ignores the content whenever a dictionary already exists, including what GetData cached.
		/// </summary>
		public static Dictionary<uint, AdvanceCostData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, AdvanceCostData>(content_, "k_Id");
			}
			return _dataDic;
		}
		
		public static AdvanceCostData GetData(uint key)
		{
			if(_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, AdvanceCostData>();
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
					AdvanceCostData data = GetDataFromLua(t);
					_dataDic[data.Id] = data;
					return data;
				}
				else
				{
					if(_emptyDatas == null)
						_emptyDatas = new List<uint>();
					
					_emptyDatas.Add(key);
				}
			}
			
			return null;
		}

		
		
		public virtual AdvanceCostData Clone()
		{
			// Shallow copy; every field is a value type, so the copy shares no mutable state with
			// the cached row.
			return this.MemberwiseClone() as AdvanceCostData;
		}
		#endregion

	    #endregion
        #region EXTEND CODE
	    private static Dictionary<uint, AdvanceCostData> _dataDic = null;
	    #endregion
    }
}
