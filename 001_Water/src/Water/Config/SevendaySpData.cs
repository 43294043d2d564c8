/*
 * Provides SevendaySpData rows from one static dictionary keyed by SevendaySp_Id. Rows are parsed
 * from the config/SevendaySp CSV, or pulled from Lua after linkLuaConfig sets a table name. Load
 * brings in the whole set, and GetData fills the cache one key at a time in Lua mode while keeping
 * a list of keys Lua lacks. Each row carries a cost plus three award slots, each made of a type,
 * an id and a count.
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
	public class SevendaySpData
	{
		//表格资源
		public static Dictionary<uint, SevendaySpData> Load()
		{
			// CSV branch: parse once, then keep serving the same dictionary.
			if(_luaConfigName == null)
			{
				if(_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, SevendaySpData>("config/SevendaySp", "k_SevendaySp_Id");
				}
			}
			else if(!loadedFromLua)
			{
				// A dictionary partly filled by GetData is kept and completed here rather than
				// replaced.
				if(_dataDic == null)
				{
					_dataDic = new Dictionary<uint, SevendaySpData>();
				}
				
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					// Duplicate SevendaySp_Id values overwrite, leaving the last row.
					foreach(LuaInterface.LuaTable tt in t.ListValues)
					{
						SevendaySpData data = GetDataFromLua(tt);
						_dataDic[data.SevendaySp_Id] = data;
					}
				}
				
				// Set even if Lua gave back null, so the bulk load runs once per linkLuaConfig.
				loadedFromLua = true;
			}
			
			return _dataDic;
		}
		
		public SevendaySpData() {  }
		
		public virtual SevendaySpData Clone()
		{
			// Shallow copy; with only int, uint and string fields it shares nothing mutable with
			// the original.
			return MemberwiseClone() as SevendaySpData;
		}
		
		public static Dictionary<uint, SevendaySpData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				// If a dictionary already exists, content_ is not parsed at all.
				_dataDic = CSVUtil.ParseContent<uint, SevendaySpData>(content_, "k_SevendaySp_Id");
			}
			
			return _dataDic;
		}
		
		public static SevendaySpData GetData(uint key)
		{
			if(_dataDic == null)
			{
				// Lua mode: start from an empty dictionary and fetch rows on demand below.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, SevendaySpData>();
			}
			
			if(_dataDic.ContainsKey(key) == true)
			{
				return _dataDic[key];
			}
			else if(_emptyDatas != null && _emptyDatas.Contains(key))
			{
				// Key already known to be missing in Lua; null is returned at once.
				return null;
			}
			else if(_luaConfigName != null)
			{
				// In an unchecked context the cast turns keys above 2147483647 negative, e.g.
				// 2147483648 becomes -2147483648.
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if(o != null)
				{
					LuaInterface.LuaTable t = o as LuaInterface.LuaTable;
					SevendaySpData retval = GetDataFromLua(t);
					// Indexed by the row's SevendaySp_Id, so a later GetData for that value is
					// served from the cache.
					_dataDic[retval.SevendaySp_Id] = retval;
					return retval;
				}
				else
				{
					if(_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}
					
					// Remembering the miss means a second request for this key skips Lua.
					_emptyDatas.Add(key);
				}
			}
			
			return null;
		}
		
		public static void linkLuaConfig(string luaConfigName_)
		{
			// A null name switches back to CSV; the cleared dictionary is rebuilt lazily.
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		private static SevendaySpData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			// Field names here drop the i_ and k_ prefixes used by the CSV columns.
			SevendaySpData retval = new SevendaySpData()
			{
				 Id = t_.getIntSelfField("Id"),
				 SevendaySp_Id = t_.getUIntSelfField("SevendaySp_Id"),
				 Cost = t_.getIntSelfField("Cost"),
				 AwardType1 = t_.getIntSelfField("AwardType1"),
				 AwardId1 = t_.getIntSelfField("AwardId1"),
				 AwardNum1 = t_.getIntSelfField("AwardNum1"),
				 AwardType2 = t_.getIntSelfField("AwardType2"),
				 AwardId2 = t_.getIntSelfField("AwardId2"),
				 AwardNum2 = t_.getIntSelfField("AwardNum2"),
				 AwardType3 = t_.getIntSelfField("AwardType3"),
				 AwardId3 = t_.getIntSelfField("AwardId3"),
				 AwardNum3 = t_.getIntSelfField("AwardNum3"),
				
			};
			return retval;
		}
		
		//Key
		[CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// Dictionary key column; Id above is a plain int column and plays no part in lookups.
		/// </summary>
		[CSVElement("k_SevendaySp_Id")]
		public uint SevendaySp_Id;
		[CSVElement("i_Cost")]
		public int Cost;
		[CSVElement("i_AwardType1")]
		public int AwardType1;
		[CSVElement("i_AwardId1")]
		public int AwardId1;
		[CSVElement("i_AwardNum1")]
		public int AwardNum1;
		[CSVElement("i_AwardType2")]
		public int AwardType2;
		[CSVElement("i_AwardId2")]
		public int AwardId2;
		[CSVElement("i_AwardNum2")]
		public int AwardNum2;
		[CSVElement("i_AwardType3")]
		public int AwardType3;
		[CSVElement("i_AwardId3")]
		public int AwardId3;
		[CSVElement("i_AwardNum3")]
		public int AwardNum3;
		//字段
		private static Dictionary<uint, SevendaySpData> _dataDic = null;
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;
	}
}
