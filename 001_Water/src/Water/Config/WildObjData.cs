/*
 * Holds one wild-object configuration row and a static cache keyed by Obj_Id rather than Id,
 * filled from the CSV asset "config/WildObj" or, after linkLuaConfig, from the gameConfig Lua
 * functions. Load reads a whole source, LoadFromContent parses supplied CSV text, and GetData
 * looks up one key, loading lazily and in Lua mode fetching single rows and remembering keys Lua
 * lacked.
 */
using System;
using System.Collections.Generic;

using GameBase.Util;

namespace Water.Config
{
	public class WildObjData
	{
		
		[CSVElement("i_Id")]
		public int Id;
		
		[CSVElement("k_Obj_Id")]
		public uint Obj_Id;
		
		[CSVElement("i_Type")]
		public int Type;
		
		[CSVElement("i_ResId")]
		public int ResId;
		
		[CSVElement("i_ResVar")]
		public int ResVar;
		
		[CSVElement("i_GroupId")]
		public int GroupId;
		
		[CSVElement("i_Weight")]
		public int Weight;
		
		[CSVElement("s_Award")]
		public string Award;
		
		[CSVElement("s_ChestId")]
		public string ChestId;
		
		[CSVElement("s_ChestNum")]
		public string ChestNum;
		
		[CSVElement("s_ChestLimit")]
		public string ChestLimit;
		
		[CSVElement("s_Drop")]
		public string Drop;
		
		[CSVElement("s_FirstAward")]
		public string FirstAward;
		
		[CSVElement("s_KillAward")]
		public string KillAward;

		/// <summary>
		/// Keys Lua had no entry for, scanned linearly on each miss; only linkLuaConfig clears it.
		/// </summary>
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;

		private static Dictionary<uint, WildObjData> _dataDic = null;

		/// <summary>
		/// Null returns to CSV mode; clearing the cache makes the next Load or GetData reread the
		/// chosen source.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName=luaConfigName_;
			_dataDic=null;
			loadedFromLua=false;
			_emptyDatas=null;
		}
		
		private static WildObjData GetDataFromLua(LuaInterface.LuaTable t_){
			return new WildObjData()
			{
				Id=t_.getIntSelfField("Id"),
				Obj_Id=t_.getUIntSelfField("Obj_Id"),
				Type=t_.getIntSelfField("Type"),
				ResId=t_.getIntSelfField("ResId"),
				ResVar=t_.getIntSelfField("ResVar"),
				GroupId=t_.getIntSelfField("GroupId"),
				Weight=t_.getIntSelfField("Weight"),
				Award=t_.getStringSelfField("Award"),
				ChestId=t_.getStringSelfField("ChestId"),
				ChestNum=t_.getStringSelfField("ChestNum"),
				ChestLimit=t_.getStringSelfField("ChestLimit"),
				Drop=t_.getStringSelfField("Drop"),
				FirstAward=t_.getStringSelfField("FirstAward"),
				KillAward=t_.getStringSelfField("KillAward"),	
			};
		}

		public static Dictionary<uint, WildObjData> Load()
		{
			if(_luaConfigName==null){
				if(_dataDic == null)
				{
					_dataDic=CSVUtil.Parse<uint, WildObjData>("config/WildObj", "k_Obj_Id");
				}
			}else if(!loadedFromLua)
			{
				if(_dataDic==null)
				{
					_dataDic=new Dictionary<uint, WildObjData>();
				}
				// loadedFromLua is set below even if this returns null, so the table is not
				// requested again until linkLuaConfig.
				object _luaReturn=LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName); 
				if(_luaReturn!=null){
					LuaInterface.LuaTable tabledatas=_luaReturn as LuaInterface.LuaTable;						
					foreach(LuaInterface.LuaTable t in tabledatas.ListValues)
					{
						WildObjData newEntry=GetDataFromLua(t);
						// Indexer assignment lets rows already fetched by GetData, or repeated
						// Obj_Id values, be replaced without throwing.
						_dataDic[newEntry.Obj_Id]=newEntry;										
					}				
				}			
				loadedFromLua=true;
			}
			return _dataDic;
		}
		
		/// <summary>
		/// Parses only while nothing is cached; otherwise content_ is ignored and the current
		/// dictionary is returned.
		/// </summary>
		public static Dictionary<uint, WildObjData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				_dataDic=CSVUtil.ParseContent<uint, WildObjData>(content_, "k_Obj_Id");
			}
			return _dataDic;
		}
		
		public static WildObjData GetData(uint key)
		{
			if(_dataDic == null)
			{
				// Without a Lua config, the first lookup loads the CSV.
				_dataDic=_luaConfigName == null ? Load() : new Dictionary<uint,WildObjData>();
			}
			if(_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}else{
				// Only the Lua branch below records misses, so in CSV mode an absent key just
				// returns null each time.
				if(_emptyDatas!=null && _emptyDatas.Contains(key)){
					return null;
				}
				if(_luaConfigName!=null){
					// The cast wraps in an unchecked context: 4294967295 would be sent as -1.
					object _luaReturn=LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName,(int)key); 
					if(_luaReturn!=null){
						LuaInterface.LuaTable tabledatas=_luaReturn as LuaInterface.LuaTable;					
						WildObjData _item=GetDataFromLua(tabledatas);
						// Cached under the returned Obj_Id, so a later GetData(key) hits only if
						// that id equals key.
						_dataDic[_item.Obj_Id]=_item;
						return _item;	
					}
				        if(_emptyDatas == null)
				        {
				            _emptyDatas = new List<uint>();
				        }
				        _emptyDatas.Add(key);
				}
			}
			return null;
		}

		/// <summary>
		/// Shallow copy; every field is a value type or a string, so the copy is independent of the
		/// cached row.
		/// </summary>
		public virtual WildObjData Clone()
		{
			return this.MemberwiseClone() as WildObjData;
		}

	}
}
