/*
 * Holds arena table rows, keyed by the unsigned Id column, in a static dictionary that every
 * caller shares. The dictionary is filled from the CSV at config/Arena unless linkLuaConfig has
 * named a Lua config, in which case rows come from the Lua script side. Load and LoadFromContent
 * fill the whole cache. GetData reads one row and, in Lua mode, fetches absent rows one by one.
 * The config name, the full-load flag and the miss list decide which of these paths runs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{	
	public class ArenaData
	{
		#region AUTO GENERATE CODE. DON'T TOUCH!
	    #region FIELDS
		private static List<uint> _emptyDatas = null;
		
		/// <summary>
		/// Null means CSV mode; any other value is passed to the Lua config functions as the table
		/// name.
		/// </summary>
		private static string _luaConfigName = null;
		private static bool loadedFromLua = false;
		
		
		[CSVElement("k_Id")]
		public uint Id;
		[CSVElement("i_Bottom")]
		public int Bottom;
		[CSVElement("i_Top")]
		public int Top;
		[CSVElement("i_Feats")]
		public int Feats;
		[CSVElement("i_Diamond")]
		public int Diamond;
		[CSVElement("i_Gold")]
		public int Gold;
		[CSVElement("i_Daily_feats")]
		public int Daily_feats;
		[CSVElement("i_Daily_diamond")]
		public int Daily_diamond;
		[CSVElement("i_Daily_gold")]
		public int Daily_gold;
		
		
		#endregion
		
		#region METHODS
		public ArenaData()
		{
		}
		
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			
			_emptyDatas = null;
		}
		
		private static ArenaData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			ArenaData data = new ArenaData();
			data.Id = t_.getUIntSelfField("Id");
			data.Bottom = t_.getIntSelfField("Bottom");
			data.Top = t_.getIntSelfField("Top");
			data.Feats = t_.getIntSelfField("Feats");
			data.Diamond = t_.getIntSelfField("Diamond");
			data.Gold = t_.getIntSelfField("Gold");
			data.Daily_feats = t_.getIntSelfField("Daily_feats");
			data.Daily_diamond = t_.getIntSelfField("Daily_diamond");
			data.Daily_gold = t_.getIntSelfField("Daily_gold");
			return data;
		}
		
		/// <summary>
		/// Returns the live shared dictionary, so changes a caller makes to it show up in every
		/// later GetData.
		/// </summary>
		public static Dictionary<uint, ArenaData> Load()
		{
			if(_luaConfigName == null)
			{
				if(_dataDic == null)
				{
                    _dataDic = CSVUtil.Parse<uint, ArenaData>("config/Arena", "k_Id");
				}
			}
			else if(!loadedFromLua)
			{
				if(_dataDic == null)
				{
					_dataDic = new Dictionary<uint, ArenaData>();
				}
				
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					foreach(LuaInterface.LuaTable data_ in t.ListValues)
					{
						ArenaData data = GetDataFromLua(data_);
						_dataDic[data.Id] = data;
					}
				}
				
				loadedFromLua = true;
			}
			
			return _dataDic;
		}
		
		public static Dictionary<uint, ArenaData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, ArenaData>(content_, "k_Id");
			}
			return _dataDic;
		}
		
		public static ArenaData GetData(uint key)
		{
			if(_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, ArenaData>();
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
				// The uint key is cast to int unchecked, so keys above 2147483647 arrive negative;
				// for example, 4294967295 arrives as -1.
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					ArenaData data = GetDataFromLua(t);
					// Stored under the entry's own Id, not under the requested key.
					_dataDic[data.Id] = data;
					return data;
				}
				else
				{
					if(_emptyDatas == null)
						_emptyDatas = new List<uint>();
					
					// Remembered so that a repeated lookup of the same key returns null without
					// another script call.
					_emptyDatas.Add(key);
				}
			}
			
			// In CSV mode, a key absent from the parsed table reaches here on every call, because
			// nothing is recorded for it.
			return null;
		}

		
		
		public virtual ArenaData Clone()
		{
			return this.MemberwiseClone() as ArenaData;
		}
		#endregion

	    #endregion
        #region EXTEND CODE
	    private static Dictionary<uint, ArenaData> _dataDic = null;
	    #endregion
    }
}
