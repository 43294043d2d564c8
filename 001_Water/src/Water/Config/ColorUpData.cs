/*
 * Caches ColorUpData rows keyed by Id in one static dictionary that every caller shares. Rows come
 * from the config/ColorUp CSV resource. After linkLuaConfig names a Lua table, they come from Lua
 * instead: gameConfig.getConfigTable loads them in bulk and gameConfig.getConfigEntry fetches one
 * row. GetData fills the cache lazily and remembers keys that Lua reported absent. linkLuaConfig
 * drops all cached state, so the next access rebuilds it from the chosen source.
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
	public class ColorUpData
	{
		//表格资源
		public static Dictionary<uint, ColorUpData> Load()
		{
			// CSV mode parses at most once; later calls return the same dictionary unchanged.
			if(_luaConfigName == null)
			{
				if(_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, ColorUpData>("config/ColorUp", "k_Id");
				}
			}
			else if(!loadedFromLua)
			{
				// In Lua mode an existing dictionary is kept, so rows GetData already fetched stay
				// and the bulk load adds to or overwrites them.
				if(_dataDic == null)
				{
					_dataDic = new Dictionary<uint, ColorUpData>();
				}
				
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					// Rows sharing an Id overwrite each other, so the last one listed wins.
					foreach(LuaInterface.LuaTable tt in t.ListValues)
					{
						ColorUpData data = GetDataFromLua(tt);
						_dataDic[data.Id] = data;
					}
				}
				
				// Set even when Lua returned no table, so a null result is not retried until
				// linkLuaConfig clears the flag.
				loadedFromLua = true;
			}
			
			return _dataDic;
		}
		
		public ColorUpData() {  }
		
		public virtual ColorUpData Clone()
		{
			// Shallow copy; every instance field is an int, uint or string, so editing the copy
			// leaves the cached row as it was.
			return MemberwiseClone() as ColorUpData;
		}
		
		public static Dictionary<uint, ColorUpData> LoadFromContent(string content_)
		{
			// Parses content_ only when nothing is cached; after Load or an earlier call the
			// argument is ignored and the existing dictionary returned.
			if(_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, ColorUpData>(content_, "k_Id");
			}
			
			return _dataDic;
		}
		
		public static ColorUpData GetData(uint key)
		{
			// In CSV mode, the first lookup loads the CSV.
			if(_dataDic == null)
			{
				// In Lua mode the cache starts empty and rows are fetched per key below, so
				// GetData never starts a bulk Lua load.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, ColorUpData>();
			}
			
			if(_dataDic.ContainsKey(key) == true)
			{
				return _dataDic[key];
			}
			else if(_emptyDatas != null && _emptyDatas.Contains(key))
			{
				// Key Lua already reported absent; returning here avoids asking Lua again.
				return null;
			}
			else if(_luaConfigName != null)
			{
				// The (int) cast wraps in an unchecked context, e.g. key 4294967295 reaches Lua as
				// -1.
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if(o != null)
				{
					LuaInterface.LuaTable t = o as LuaInterface.LuaTable;
					ColorUpData retval = GetDataFromLua(t);
					// Cached under the row's own Id, not under key.
					_dataDic[retval.Id] = retval;
					return retval;
				}
				else
				{
					if(_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}
					
					// A List, so Contains scans every recorded miss.
					_emptyDatas.Add(key);
				}
			}
			
			// Reached for any absent key in CSV mode and after a Lua miss; neither case throws.
			return null;
		}
		
		public static void linkLuaConfig(string luaConfigName_)
		{
			// Passing null returns to CSV mode; either way the cleared cache is rebuilt on the
			// next Load or GetData.
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		private static ColorUpData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			// Lua fields use bare names, while CSV columns carry prefixes; k_ marks the key column
			// handed to the parser.
			ColorUpData retval = new ColorUpData()
			{
				 Id = t_.getUIntSelfField("Id"),
				 Color = t_.getIntSelfField("Color"),
				 Quality = t_.getIntSelfField("Quality"),
				 ReqTalisman = t_.getIntSelfField("ReqTalisman"),
				 ReqWorldTree = t_.getIntSelfField("ReqWorldTree"),
				 ItemType = t_.getStringSelfField("ItemType"),
				 ItemId = t_.getStringSelfField("ItemId"),
				 ItemNum = t_.getStringSelfField("ItemNum"),
				 ReqGold = t_.getIntSelfField("ReqGold"),
				 Grow = t_.getStringSelfField("Grow"),
				
			};
			return retval;
		}
		
		//Key
		[CSVElement("k_Id")]
		public uint Id;
		[CSVElement("i_Color")]
		public int Color;
		[CSVElement("i_Quality")]
		public int Quality;
		[CSVElement("i_ReqTalisman")]
		public int ReqTalisman;
		[CSVElement("i_ReqWorldTree")]
		public int ReqWorldTree;
		[CSVElement("s_ItemType")]
		public string ItemType;
		[CSVElement("s_ItemId")]
		public string ItemId;
		[CSVElement("s_ItemNum")]
		public string ItemNum;
		[CSVElement("i_ReqGold")]
		public int ReqGold;
		[CSVElement("s_Grow")]
		public string Grow;
		//字段
		private static Dictionary<uint, ColorUpData> _dataDic = null;
		private static List<uint> _emptyDatas;
		/// <summary>
		/// Null means CSV mode; any non-null name sends every loader in the class to Lua.
		/// </summary>
		private static string _luaConfigName;
		private static bool loadedFromLua;
	}
}
