/*
 * Holds one sign-in reward configuration row and a static cache keyed by SignIn_Id, filled from
 * the CSV asset "config/SignInTotal" or, after linkLuaConfig, from the gameConfig Lua functions.
 * Load reads a whole source, LoadFromContent parses supplied CSV text, and GetData looks up one
 * key, loading lazily and in Lua mode fetching single rows and remembering keys Lua lacked.
 */
using System;
using System.Collections.Generic;

using GameBase.Util;

namespace Water.Config
{
	public class SignInTotalData
	{
		
		[CSVElement("k_SignIn_Id")]
		public uint SignIn_Id;
		
		[CSVElement("i_month")]
		public int month;
		
		[CSVElement("i_hero")]
		public int hero;
		
		[CSVElement("i_day")]
		public int day;
		
		[CSVElement("i_times")]
		public int times;
		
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

		/// <summary>
		/// Keys Lua returned nothing for, checked by linear scan so repeat misses skip the Lua
		/// call; only linkLuaConfig clears it.
		/// </summary>
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;

		private static Dictionary<uint, SignInTotalData> _dataDic = null;

		/// <summary>
		/// Null switches back to CSV mode; the cleared cache makes the next Load or GetData read
		/// the newly chosen source.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName=luaConfigName_;
			_dataDic=null;
			loadedFromLua=false;
			_emptyDatas=null;
		}
		
		private static SignInTotalData GetDataFromLua(LuaInterface.LuaTable t_){
			return new SignInTotalData()
			{
				SignIn_Id=t_.getUIntSelfField("SignIn_Id"),
				month=t_.getIntSelfField("month"),
				hero=t_.getIntSelfField("hero"),
				day=t_.getIntSelfField("day"),
				times=t_.getIntSelfField("times"),
				AwardType1=t_.getIntSelfField("AwardType1"),
				AwardId1=t_.getIntSelfField("AwardId1"),
				AwardNum1=t_.getIntSelfField("AwardNum1"),
				AwardType2=t_.getIntSelfField("AwardType2"),
				AwardId2=t_.getIntSelfField("AwardId2"),
				AwardNum2=t_.getIntSelfField("AwardNum2"),
				AwardType3=t_.getIntSelfField("AwardType3"),
				AwardId3=t_.getIntSelfField("AwardId3"),
				AwardNum3=t_.getIntSelfField("AwardNum3"),	
			};
		}

		public static Dictionary<uint, SignInTotalData> Load()
		{
			if(_luaConfigName==null){
				if(_dataDic == null)
				{
					_dataDic=CSVUtil.Parse<uint, SignInTotalData>("config/SignInTotal", "k_SignIn_Id");
				}
			}else if(!loadedFromLua)
			{
				if(_dataDic==null)
				{
					_dataDic=new Dictionary<uint, SignInTotalData>();
				}
				// loadedFromLua is set below even if this returns null, so the table is not
				// requested again until linkLuaConfig.
				object _luaReturn=LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName); 
				if(_luaReturn!=null){
					LuaInterface.LuaTable tabledatas=_luaReturn as LuaInterface.LuaTable;						
					foreach(LuaInterface.LuaTable t in tabledatas.ListValues)
					{
						SignInTotalData newEntry=GetDataFromLua(t);
						// Indexer assignment lets rows already fetched by GetData, or repeated
						// SignIn_Id values, be replaced without throwing.
						_dataDic[newEntry.SignIn_Id]=newEntry;										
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
		public static Dictionary<uint, SignInTotalData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				_dataDic=CSVUtil.ParseContent<uint, SignInTotalData>(content_, "k_SignIn_Id");
			}
			return _dataDic;
		}
		
		public static SignInTotalData GetData(uint key)
		{
			if(_dataDic == null)
			{
				// Without a linked Lua table the CSV is loaded here.
				_dataDic=_luaConfigName == null ? Load() : new Dictionary<uint,SignInTotalData>();
			}
			if(_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}else{
				if(_emptyDatas!=null && _emptyDatas.Contains(key)){
					return null;
				}
				if(_luaConfigName!=null){
					// The uint key is cast to int; unchecked, 4294967295 would be sent as -1.
					object _luaReturn=LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName,(int)key); 
					if(_luaReturn!=null){
						LuaInterface.LuaTable tabledatas=_luaReturn as LuaInterface.LuaTable;					
						SignInTotalData _item=GetDataFromLua(tabledatas);
						// Cached under the returned SignIn_Id, so a later GetData(key) hits only
						// if that id equals key.
						_dataDic[_item.SignIn_Id]=_item;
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
		/// Shallow copy; all fields are ints, a uint or strings, so the copy is independent of the
		/// cached row.
		/// </summary>
		public virtual SignInTotalData Clone()
		{
			return this.MemberwiseClone() as SignInTotalData;
		}

	}
}
