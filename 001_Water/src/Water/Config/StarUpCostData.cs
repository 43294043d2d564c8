/*
 * Supplies StarUpCostData rows, each holding a level requirement and a gold cost, from a static
 * dictionary keyed by StarUpCost_Id. The rows come from the config/StarUpCost CSV or, after
 * linkLuaConfig, from a named Lua table. Load fills the cache in one pass, while GetData can fill
 * it key by key from Lua and remembers misses. Changing the source through linkLuaConfig wipes
 * every cached row.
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
	public class StarUpCostData
	{
		//表格资源
		public static Dictionary<uint, StarUpCostData> Load()
		{
			// CSV mode caches the first parse for all later calls.
			if(_luaConfigName == null)
			{
				if(_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, StarUpCostData>("config/StarUpCost", "k_StarUpCost_Id");
				}
			}
			else if(!loadedFromLua)
			{
				// Keeps rows GetData already cached and adds the full Lua table to them.
				if(_dataDic == null)
				{
					_dataDic = new Dictionary<uint, StarUpCostData>();
				}
				
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					// Keyed by StarUpCost_Id; a duplicate replaces the earlier row.
					foreach(LuaInterface.LuaTable tt in t.ListValues)
					{
						StarUpCostData data = GetDataFromLua(tt);
						_dataDic[data.StarUpCost_Id] = data;
					}
				}
				
				// No retry on a null table until linkLuaConfig resets this flag.
				loadedFromLua = true;
			}
			
			return _dataDic;
		}
		
		public StarUpCostData() {  }
		
		public virtual StarUpCostData Clone()
		{
			// Fields are int, uint and string only, so the shallow copy is independent.
			return MemberwiseClone() as StarUpCostData;
		}
		
		public static Dictionary<uint, StarUpCostData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				// Ignored if any dictionary is already cached.
				_dataDic = CSVUtil.ParseContent<uint, StarUpCostData>(content_, "k_StarUpCost_Id");
			}
			
			return _dataDic;
		}
		
		public static StarUpCostData GetData(uint key)
		{
			if(_dataDic == null)
			{
				// Lua mode starts empty and loads only the keys requested.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, StarUpCostData>();
			}
			
			if(_dataDic.ContainsKey(key) == true)
			{
				return _dataDic[key];
			}
			else if(_emptyDatas != null && _emptyDatas.Contains(key))
			{
				// Cached Lua miss: null without a new call.
				return null;
			}
			else if(_luaConfigName != null)
			{
				// Keys above 2147483647 wrap negative under the unchecked cast.
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if(o != null)
				{
					LuaInterface.LuaTable t = o as LuaInterface.LuaTable;
					StarUpCostData retval = GetDataFromLua(t);
					// Cached by StarUpCost_Id from the returned row.
					_dataDic[retval.StarUpCost_Id] = retval;
					return retval;
				}
				else
				{
					if(_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}
					
					// Only Lua misses are recorded here.
					_emptyDatas.Add(key);
				}
			}
			
			return null;
		}
		
		public static void linkLuaConfig(string luaConfigName_)
		{
			// Clears every cache field so the next access reloads from the new source.
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		private static StarUpCostData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			// Bare Lua names correspond to the prefixed CSV columns.
			StarUpCostData retval = new StarUpCostData()
			{
				 Id = t_.getIntSelfField("Id"),
				 StarUpCost_Id = t_.getUIntSelfField("StarUpCost_Id"),
				 ReqLevel = t_.getIntSelfField("ReqLevel"),
				 ReqGold = t_.getIntSelfField("ReqGold"),
				
			};
			return retval;
		}
		
		//Key
		[CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// Key column; Id is an ordinary int column.
		/// </summary>
		[CSVElement("k_StarUpCost_Id")]
		public uint StarUpCost_Id;
		[CSVElement("i_ReqLevel")]
		public int ReqLevel;
		[CSVElement("i_ReqGold")]
		public int ReqGold;
		//字段
		private static Dictionary<uint, StarUpCostData> _dataDic = null;
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;
	}
}
