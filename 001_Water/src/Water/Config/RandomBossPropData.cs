/*
 * Keeps RandomBossPropData rows in a static dictionary keyed by RandomBossProp_Id, filled from the
 * config/RandomBossProp CSV or, once linkLuaConfig names a table, from Lua. Load fills the whole
 * cache, while GetData loads lazily and, in Lua mode, fetches single rows and records keys Lua
 * does not have. All state is static, so one linkLuaConfig call changes what every caller sees.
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
	public class RandomBossPropData
	{
		//表格资源
		public static Dictionary<uint, RandomBossPropData> Load()
		{
			// Without a Lua name the CSV is parsed only if no dictionary exists yet.
			if(_luaConfigName == null)
			{
				if(_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, RandomBossPropData>("config/RandomBossProp", "k_RandomBossProp_Id");
				}
			}
			else if(!loadedFromLua)
			{
				// Reuses a dictionary GetData may have started, merging the full table into it.
				if(_dataDic == null)
				{
					_dataDic = new Dictionary<uint, RandomBossPropData>();
				}
				
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					// Each list value becomes one row; a repeated RandomBossProp_Id keeps the
					// later row.
					foreach(LuaInterface.LuaTable tt in t.ListValues)
					{
						RandomBossPropData data = GetDataFromLua(tt);
						_dataDic[data.RandomBossProp_Id] = data;
					}
				}
				
				// Marked done whether or not Lua returned a table; only linkLuaConfig allows
				// another bulk load.
				loadedFromLua = true;
			}
			
			return _dataDic;
		}
		
		public RandomBossPropData() {  }
		
		public virtual RandomBossPropData Clone()
		{
			// All fields are value types or strings, so this shallow copy is independent of the
			// cached row.
			return MemberwiseClone() as RandomBossPropData;
		}
		
		public static Dictionary<uint, RandomBossPropData> LoadFromContent(string content_)
		{
			// content_ is used only while the cache is null; otherwise it is ignored.
			if(_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, RandomBossPropData>(content_, "k_RandomBossProp_Id");
			}
			
			return _dataDic;
		}
		
		public static RandomBossPropData GetData(uint key)
		{
			if(_dataDic == null)
			{
				// In Lua mode GetData begins with an empty cache rather than calling Load.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, RandomBossPropData>();
			}
			
			if(_dataDic.ContainsKey(key) == true)
			{
				return _dataDic[key];
			}
			else if(_emptyDatas != null && _emptyDatas.Contains(key))
			{
				// Remembered miss: returns null without another Lua call.
				return null;
			}
			else if(_luaConfigName != null)
			{
				// A key above 2147483647 wraps to a negative int here in an unchecked context.
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if(o != null)
				{
					LuaInterface.LuaTable t = o as LuaInterface.LuaTable;
					RandomBossPropData retval = GetDataFromLua(t);
					// Stored by the returned row's RandomBossProp_Id, which is what later
					// ContainsKey checks compare against.
					_dataDic[retval.RandomBossProp_Id] = retval;
					return retval;
				}
				else
				{
					if(_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}
					
					// Only Lua misses are recorded; CSV misses simply return null each time.
					_emptyDatas.Add(key);
				}
			}
			
			return null;
		}
		
		public static void linkLuaConfig(string luaConfigName_)
		{
			// Resets cache, miss list and load flag together so no row from the previous source
			// survives.
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		private static RandomBossPropData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			// Reads fields by bare name, without the k_, i_ or s_ prefixes the CSV columns use.
			RandomBossPropData retval = new RandomBossPropData()
			{
				 RandomBossProp_Id = t_.getUIntSelfField("RandomBossProp_Id"),
				 LevelRange = t_.getStringSelfField("LevelRange"),
				 DifficultyId = t_.getIntSelfField("DifficultyId"),
				 DifficultyGrow = t_.getIntSelfField("DifficultyGrow"),
				 ReqGs = t_.getIntSelfField("ReqGs"),
				 DropBox = t_.getStringSelfField("DropBox"),
				
			};
			return retval;
		}
		
		//Key
		[CSVElement("k_RandomBossProp_Id")]
		public uint RandomBossProp_Id;
		[CSVElement("s_LevelRange")]
		public string LevelRange;
		[CSVElement("i_DifficultyId")]
		public int DifficultyId;
		[CSVElement("i_DifficultyGrow")]
		public int DifficultyGrow;
		[CSVElement("i_ReqGs")]
		public int ReqGs;
		[CSVElement("s_DropBox")]
		public string DropBox;
		//字段
		private static Dictionary<uint, RandomBossPropData> _dataDic = null;
		private static List<uint> _emptyDatas;
		/// <summary>
		/// Null selects the CSV path in Load and GetData.
		/// </summary>
		private static string _luaConfigName;
		private static bool loadedFromLua;
	}
}
