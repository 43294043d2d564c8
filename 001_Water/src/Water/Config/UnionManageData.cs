/*
 * Holds UnionManageData rows keyed by Post in a static dictionary, with one int setting per
 * management action on each row. The rows are filled from the config/UnionManage CSV or, after
 * linkLuaConfig, from a Lua table. Load reads every row at once, while GetData fills the cache
 * lazily, asking Lua for single Posts and noting those Lua lacks. Because the state is static,
 * switching sources affects every reader.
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
	public class UnionManageData
	{
		//表格资源
		public static Dictionary<uint, UnionManageData> Load()
		{
			// In CSV mode the first parse is reused by every later call.
			if(_luaConfigName == null)
			{
				if(_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, UnionManageData>("config/UnionManage", "k_Post");
				}
			}
			else if(!loadedFromLua)
			{
				// A dictionary begun by GetData is kept, and the full table is merged into it.
				if(_dataDic == null)
				{
					_dataDic = new Dictionary<uint, UnionManageData>();
				}
				
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					// A repeated Post overwrites an earlier row.
					foreach(LuaInterface.LuaTable tt in t.ListValues)
					{
						UnionManageData data = GetDataFromLua(tt);
						_dataDic[data.Post] = data;
					}
				}
				
				// Marked loaded even when Lua gave null; linkLuaConfig alone clears it.
				loadedFromLua = true;
			}
			
			return _dataDic;
		}
		
		public UnionManageData() {  }
		
		public virtual UnionManageData Clone()
		{
			// Shallow copy of int and uint fields only, fully independent of the cached row.
			return MemberwiseClone() as UnionManageData;
		}
		
		public static Dictionary<uint, UnionManageData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				// Parses only into an empty cache; otherwise content_ is ignored.
				_dataDic = CSVUtil.ParseContent<uint, UnionManageData>(content_, "k_Post");
			}
			
			return _dataDic;
		}
		
		public static UnionManageData GetData(uint key)
		{
			if(_dataDic == null)
			{
				// Lua mode begins with an empty dictionary and never bulk-loads from here.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, UnionManageData>();
			}
			
			if(_dataDic.ContainsKey(key) == true)
			{
				return _dataDic[key];
			}
			else if(_emptyDatas != null && _emptyDatas.Contains(key))
			{
				// Post already known missing in Lua: null without a call.
				return null;
			}
			else if(_luaConfigName != null)
			{
				// An unchecked cast maps Posts above 2147483647 to negative ints.
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if(o != null)
				{
					LuaInterface.LuaTable t = o as LuaInterface.LuaTable;
					UnionManageData retval = GetDataFromLua(t);
					// Cached under the returned row's Post.
					_dataDic[retval.Post] = retval;
					return retval;
				}
				else
				{
					if(_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}
					
					// Lua misses are remembered; CSV misses are not, since the CSV dictionary is
					// already complete.
					_emptyDatas.Add(key);
				}
			}
			
			return null;
		}
		
		public static void linkLuaConfig(string luaConfigName_)
		{
			// Passing null reverts to CSV; the cache and miss list start over either way.
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		private static UnionManageData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			// Reads bare Lua field names that correspond to the prefixed CSV columns.
			UnionManageData retval = new UnionManageData()
			{
				 Post = t_.getUIntSelfField("Post"),
				 Assignment_President = t_.getIntSelfField("Assignment_President"),
				 Set_VicePresident = t_.getIntSelfField("Set_VicePresident"),
				 Set_Elders = t_.getIntSelfField("Set_Elders"),
				 Amendment_Declaration = t_.getIntSelfField("Amendment_Declaration"),
				 Join_Kicking = t_.getIntSelfField("Join_Kicking"),
				 Build_lvup = t_.getIntSelfField("Build_lvup"),
				
			};
			return retval;
		}
		
		//Key
		[CSVElement("k_Post")]
		public uint Post;
		[CSVElement("i_Assignment_President")]
		public int Assignment_President;
		[CSVElement("i_Set_VicePresident")]
		public int Set_VicePresident;
		[CSVElement("i_Set_Elders")]
		public int Set_Elders;
		[CSVElement("i_Amendment_Declaration")]
		public int Amendment_Declaration;
		[CSVElement("i_Join_Kicking")]
		public int Join_Kicking;
		[CSVElement("i_Build_lvup")]
		public int Build_lvup;
		//字段
		private static Dictionary<uint, UnionManageData> _dataDic = null;
		private static List<uint> _emptyDatas;
		/// <summary>
		/// Null means CSV; non-null routes loading through Lua.
		/// </summary>
		private static string _luaConfigName;
		private static bool loadedFromLua;
	}
}
