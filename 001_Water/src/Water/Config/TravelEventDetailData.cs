/*
 * Holds one travel-event detail row and a static cache keyed by TravelEventDetail_Id, filled from
 * the CSV asset "config/TravelEventDetail" or, after linkLuaConfig, from the gameConfig Lua
 * functions. Load reads a whole source, LoadFromContent parses supplied CSV text, and GetData
 * looks up one key, loading lazily and in Lua mode fetching single rows and remembering misses.
 * The Name and Desc setters resolve a text key through TextData, while rows built from Lua fill
 * the backing fields directly.
 */
using System;
using System.Collections.Generic;

using GameBase.Util;

namespace Water.Config
{
	public class TravelEventDetailData
	{
		
		[CSVElement("i_Id")]
		public int Id;
		
		[CSVElement("k_TravelEventDetail_Id")]
		public uint TravelEventDetail_Id;
		
		/// <summary>
		/// Backing field for Name; through the setter it holds the looked-up text rather than the
		/// key.
		/// </summary>
		private string _Name;
		
		[CSVElement("i_Type")]
		public int Type;
		
		[CSVElement("i_ResTable")]
		public int ResTable;
		
		[CSVElement("i_ResId")]
		public int ResId;
		
		private string _Desc;
		
		[CSVElement("i_SpecialDrop")]
		public int SpecialDrop;

		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;

		private static Dictionary<uint, TravelEventDetailData> _dataDic = null;

		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName=luaConfigName_;
			_dataDic=null;
			loadedFromLua=false;
			_emptyDatas=null;
		}
		
		/// <summary>
		/// Writes _Name and _Desc directly, so Lua text is kept as given and no TextData lookup
		/// happens.
		/// </summary>
		private static TravelEventDetailData GetDataFromLua(LuaInterface.LuaTable t_){
			return new TravelEventDetailData()
			{
				Id=t_.getIntSelfField("Id"),
				TravelEventDetail_Id=t_.getUIntSelfField("TravelEventDetail_Id"),
				_Name=t_.getStringSelfField("Name"),
				Type=t_.getIntSelfField("Type"),
				ResTable=t_.getIntSelfField("ResTable"),
				ResId=t_.getIntSelfField("ResId"),
				_Desc=t_.getStringSelfField("Desc"),
				SpecialDrop=t_.getIntSelfField("SpecialDrop"),	
			};
		}

		public static Dictionary<uint, TravelEventDetailData> Load()
		{
			if(_luaConfigName==null){
				if(_dataDic == null)
				{
					_dataDic=CSVUtil.Parse<uint, TravelEventDetailData>("config/TravelEventDetail", "k_TravelEventDetail_Id");
				}
			}else if(!loadedFromLua)
			{
				if(_dataDic==null)
				{
					_dataDic=new Dictionary<uint, TravelEventDetailData>();
				}
				// loadedFromLua is set below even when this returns null, so no retry happens
				// until linkLuaConfig.
				object _luaReturn=LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName); 
				if(_luaReturn!=null){
					LuaInterface.LuaTable tabledatas=_luaReturn as LuaInterface.LuaTable;						
					foreach(LuaInterface.LuaTable t in tabledatas.ListValues)
					{
						TravelEventDetailData newEntry=GetDataFromLua(t);
						// Indexer, not Add: rows fetched earlier by GetData or repeated ids
						// overwrite without throwing.
						_dataDic[newEntry.TravelEventDetail_Id]=newEntry;										
					}				
				}			
				loadedFromLua=true;
			}
			return _dataDic;
		}
		
		/// <summary>
		/// Parses only while the cache is null; otherwise content_ is ignored.
		/// </summary>
		public static Dictionary<uint, TravelEventDetailData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				_dataDic=CSVUtil.ParseContent<uint, TravelEventDetailData>(content_, "k_TravelEventDetail_Id");
			}
			return _dataDic;
		}
		
		public static TravelEventDetailData GetData(uint key)
		{
			if(_dataDic == null)
			{
				// Without a Lua config, the first lookup loads the CSV.
				_dataDic=_luaConfigName == null ? Load() : new Dictionary<uint,TravelEventDetailData>();
			}
			if(_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}else{
				if(_emptyDatas!=null && _emptyDatas.Contains(key)){
					return null;
				}
				if(_luaConfigName!=null){
					// In an unchecked context keys above int.MaxValue wrap negative here, e.g.
					// 4294967295 becomes -1.
					object _luaReturn=LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName,(int)key); 
					if(_luaReturn!=null){
						LuaInterface.LuaTable tabledatas=_luaReturn as LuaInterface.LuaTable;					
						TravelEventDetailData _item=GetDataFromLua(tabledatas);
						// Cached under the returned TravelEventDetail_Id, so GetData(key) hits
						// next time only if it equals key.
						_dataDic[_item.TravelEventDetail_Id]=_item;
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
		
		[CSVElement("Text_t_Name")]
		public string Name
		{
		    get
		    {
		        return _Name;
		    }
		    set
		    {
		        // Null or empty stores string.Empty; any other value is a TextData key and the
		        // entry's Name is stored.
		        _Name = (string.IsNullOrEmpty(value) ? string.Empty : Config.TextData.GetData(value).Name);
		    }
		}
		
		[CSVElement("Text_t_Desc")]
		public string Desc
		{
		    get
		    {
		        return _Desc;
		    }
		    set
		    {
		        _Desc = (string.IsNullOrEmpty(value) ? string.Empty : Config.TextData.GetData(value).Name);
		    }
		}

		public virtual TravelEventDetailData Clone()
		{
			return this.MemberwiseClone() as TravelEventDetailData;
		}

	}
}
