/*
 * Caches TravelEventBoxData rows keyed by Id in a static dictionary, read from the
 * config/TravelEventBox CSV or, after linkLuaConfig, from Lua. Each row ties a TravelEventBox_Id
 * and BoxType to an EventId with a Weight. Load fills the cache in bulk, while GetData fetches
 * single Lua rows on demand and records missing keys. Only Id indexes the cache; TravelEventBox_Id
 * is an ordinary column.
 */
using System;
using System.Xml.XPath;
using System.Collections.Generic;
using GameBase.Util;
using GameBase.LinkList;

namespace Water.Config
{
	///<summary>
	///数据结构
	///</summary>
	public class TravelEventBoxData
	{
		//表格资源
		public static Dictionary<uint, TravelEventBoxData> Load()
		{
			// CSV rows are parsed only when no dictionary exists yet.
			if(_luaConfigName == null)
			{
				if(_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, TravelEventBoxData>("config/TravelEventBox", "k_Id");
				}
			}
			else if(!loadedFromLua)
			{
				// Merges the full Lua table into any dictionary GetData has started.
				if(_dataDic == null)
				{
					_dataDic = new Dictionary<uint, TravelEventBoxData>();
				}
				
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					// Indexed by Id, so several rows may share a TravelEventBox_Id without
					// clashing; a repeated Id keeps the last row.
					foreach(LuaInterface.LuaTable tt in t.ListValues)
					{
						TravelEventBoxData data = GetDataFromLua(tt);
						_dataDic[data.Id] = data;
					}
				}
				
				// Flag set even for a null table; reset only by linkLuaConfig.
				loadedFromLua = true;
			}
			
			return _dataDic;
		}
		
		public TravelEventBoxData() {  }
		
		public virtual TravelEventBoxData Clone()
		{
			// All fields are value types or strings, so the shallow copy is independent.
			return MemberwiseClone() as TravelEventBoxData;
		}
		
		public static Dictionary<uint, TravelEventBoxData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				// content_ is ignored once any dictionary is cached.
				_dataDic = CSVUtil.ParseContent<uint, TravelEventBoxData>(content_, "k_Id");
			}
			
			return _dataDic;
		}
		
		public static TravelEventBoxData GetData(uint key)
		{
			if(_dataDic == null)
			{
				// In Lua mode rows arrive per key, so the cache starts empty.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TravelEventBoxData>();
			}
			
			if(_dataDic.ContainsKey(key) == true)
			{
				return _dataDic[key];
			}
			else if(_emptyDatas != null && _emptyDatas.Contains(key))
			{
				// Known Lua miss returns null immediately.
				return null;
			}
			else if(_luaConfigName != null)
			{
				// Keys above 2147483647 reach Lua as negative ints in an unchecked context.
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if(o != null)
				{
					LuaInterface.LuaTable t = o as LuaInterface.LuaTable;
					TravelEventBoxData retval = GetDataFromLua(t);
					// Cached under the row's Id.
					_dataDic[retval.Id] = retval;
					return retval;
				}
				else
				{
					if(_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}
					
					// Remember the miss to avoid asking Lua again.
					_emptyDatas.Add(key);
				}
			}
			
			return null;
		}
		
		public static void linkLuaConfig(string luaConfigName_)
		{
			// Drops all cached rows and misses when the source changes.
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		private static TravelEventBoxData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			// Lua field names lack the CSV prefixes k_ and i_.
			TravelEventBoxData retval = new TravelEventBoxData()
			{
				 Id = t_.getUIntSelfField("Id"),
				 TravelEventBox_Id = t_.getIntSelfField("TravelEventBox_Id"),
				 BoxType = t_.getIntSelfField("BoxType"),
				 EventId = t_.getIntSelfField("EventId"),
				 Weight = t_.getIntSelfField("Weight"),
				
			};
			return retval;
		}
		
		//Key
		[CSVElement("k_Id")]
		public uint Id;
		[CSVElement("i_TravelEventBox_Id")]
		public int TravelEventBox_Id;
		[CSVElement("i_BoxType")]
		public int BoxType;
		[CSVElement("i_EventId")]
		public int EventId;
		[CSVElement("i_Weight")]
		public int Weight;
		//字段
		private static Dictionary<uint, TravelEventBoxData> _dataDic = null;
		private static List<uint> _emptyDatas;
		/// <summary>
		/// Null selects CSV loading.
		/// </summary>
		private static string _luaConfigName;
		private static bool loadedFromLua;
	}
}
