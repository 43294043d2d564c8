/*
 * Holds one main-mission configuration row and a static cache keyed by Mission_Id rather than Id,
 * filled from the CSV asset "config/MainMission" or, after linkLuaConfig, from the gameConfig Lua
 * functions. Load reads a whole source, LoadFromContent parses supplied CSV text, and GetData
 * looks up one key, loading lazily and in Lua mode fetching single rows while remembering keys Lua
 * lacked. The Name, Desc and BackGround setters turn a text key into text through TextData, but
 * rows built from Lua write the backing fields directly and skip that lookup.
 */
using System;
using System.Collections.Generic;

using GameBase.Util;

namespace Water.Config
{
	public class MainMissionData
	{
		
		[CSVElement("i_Id")]
		public int Id;
		
		[CSVElement("k_Mission_Id")]
		public uint Mission_Id;
		
		[CSVElement("i_Type")]
		public int Type;
		
		[CSVElement("i_Chapter")]
		public int Chapter;
		
		/// <summary>
		/// Backing fields for the text properties below; through the setters they hold looked-up
		/// text, not the key that was assigned.
		/// </summary>
		private string _Name;
		private string _Desc;
		
		[CSVElement("i_TypeOrder")]
		public int TypeOrder;
		
		[CSVElement("i_Prev_Mission")]
		public int Prev_Mission;
		
		[CSVElement("i_Count")]
		public int Count;
		
		[CSVElement("i_Reqlevel")]
		public int Reqlevel;
		
		[CSVElement("s_BoardModel")]
		public string BoardModel;
		
		[CSVElement("i_ModelSize")]
		public int ModelSize;
		
		[CSVElement("i_ModelAngle")]
		public int ModelAngle;
		
		[CSVElement("i_Npc")]
		public int Npc;
		
		private string _BackGround;
		
		[CSVElement("i_MissionType")]
		public int MissionType;
		
		[CSVElement("i_Var1")]
		public int Var1;
		
		[CSVElement("i_Var2")]
		public int Var2;
		
		[CSVElement("i_Var3")]
		public int Var3;
		
		[CSVElement("i_Var4")]
		public int Var4;
		
		[CSVElement("i_Var5")]
		public int Var5;
		
		[CSVElement("i_ActType")]
		public int ActType;
		
		[CSVElement("i_ActVar1")]
		public int ActVar1;
		
		[CSVElement("i_ActVar2")]
		public int ActVar2;
		
		[CSVElement("i_unlockfunction")]
		public int unlockfunction;
		
		[CSVElement("s_AwardType")]
		public string AwardType;
		
		[CSVElement("s_AwardId")]
		public string AwardId;
		
		[CSVElement("s_AwardNum")]
		public string AwardNum;
		
		[CSVElement("s_AnimationCtrl")]
		public string AnimationCtrl;

		/// <summary>
		/// Keys Lua had no entry for, checked by linear scan; only linkLuaConfig resets it.
		/// </summary>
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;

		private static Dictionary<uint, MainMissionData> _dataDic = null;

		/// <summary>
		/// Null returns to CSV mode; clearing the cache means the next Load or GetData rereads
		/// whichever source is now chosen.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName=luaConfigName_;
			_dataDic=null;
			loadedFromLua=false;
			_emptyDatas=null;
		}
		
		/// <summary>
		/// Fills _Name, _Desc and _BackGround straight from the Lua fields, so that text is kept as
		/// Lua holds it, with no TextData lookup.
		/// </summary>
		private static MainMissionData GetDataFromLua(LuaInterface.LuaTable t_){
			return new MainMissionData()
			{
				Id=t_.getIntSelfField("Id"),
				Mission_Id=t_.getUIntSelfField("Mission_Id"),
				Type=t_.getIntSelfField("Type"),
				Chapter=t_.getIntSelfField("Chapter"),
				_Name=t_.getStringSelfField("Name"),
				_Desc=t_.getStringSelfField("Desc"),
				TypeOrder=t_.getIntSelfField("TypeOrder"),
				Prev_Mission=t_.getIntSelfField("Prev_Mission"),
				Count=t_.getIntSelfField("Count"),
				Reqlevel=t_.getIntSelfField("Reqlevel"),
				BoardModel=t_.getStringSelfField("BoardModel"),
				ModelSize=t_.getIntSelfField("ModelSize"),
				ModelAngle=t_.getIntSelfField("ModelAngle"),
				Npc=t_.getIntSelfField("Npc"),
				_BackGround=t_.getStringSelfField("BackGround"),
				MissionType=t_.getIntSelfField("MissionType"),
				Var1=t_.getIntSelfField("Var1"),
				Var2=t_.getIntSelfField("Var2"),
				Var3=t_.getIntSelfField("Var3"),
				Var4=t_.getIntSelfField("Var4"),
				Var5=t_.getIntSelfField("Var5"),
				ActType=t_.getIntSelfField("ActType"),
				ActVar1=t_.getIntSelfField("ActVar1"),
				ActVar2=t_.getIntSelfField("ActVar2"),
				unlockfunction=t_.getIntSelfField("unlockfunction"),
				AwardType=t_.getStringSelfField("AwardType"),
				AwardId=t_.getStringSelfField("AwardId"),
				AwardNum=t_.getStringSelfField("AwardNum"),
				AnimationCtrl=t_.getStringSelfField("AnimationCtrl"),	
			};
		}

		public static Dictionary<uint, MainMissionData> Load()
		{
			if(_luaConfigName==null){
				if(_dataDic == null)
				{
					_dataDic=CSVUtil.Parse<uint, MainMissionData>("config/MainMission", "k_Mission_Id");
				}
			}else if(!loadedFromLua)
			{
				if(_dataDic==null)
				{
					_dataDic=new Dictionary<uint, MainMissionData>();
				}
				// loadedFromLua is set below even if this returns null, so a missing table is not
				// retried until linkLuaConfig runs again.
				object _luaReturn=LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName); 
				if(_luaReturn!=null){
					LuaInterface.LuaTable tabledatas=_luaReturn as LuaInterface.LuaTable;						
					foreach(LuaInterface.LuaTable t in tabledatas.ListValues)
					{
						MainMissionData newEntry=GetDataFromLua(t);
						// Indexer, not Add: rows already fetched by GetData or repeated Mission_Id
						// values overwrite earlier ones without throwing.
						_dataDic[newEntry.Mission_Id]=newEntry;										
					}				
				}			
				loadedFromLua=true;
			}
			return _dataDic;
		}
		
		/// <summary>
		/// Parses only while the cache is null; otherwise content_ is ignored and the existing
		/// dictionary is returned.
		/// </summary>
		public static Dictionary<uint, MainMissionData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				_dataDic=CSVUtil.ParseContent<uint, MainMissionData>(content_, "k_Mission_Id");
			}
			return _dataDic;
		}
		
		public static MainMissionData GetData(uint key)
		{
			if(_dataDic == null)
			{
				// Without a Lua config, the first lookup loads the CSV.
				_dataDic=_luaConfigName == null ? Load() : new Dictionary<uint,MainMissionData>();
			}
			if(_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}else{
				// Only the Lua branch below adds to this list, so CSV-mode misses return null
				// without being recorded.
				if(_emptyDatas!=null && _emptyDatas.Contains(key)){
					return null;
				}
				if(_luaConfigName!=null){
					// The cast wraps in an unchecked context: a key above int.MaxValue goes
					// negative, e.g. 4294967295 becomes -1.
					object _luaReturn=LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName,(int)key); 
					if(_luaReturn!=null){
						LuaInterface.LuaTable tabledatas=_luaReturn as LuaInterface.LuaTable;					
						MainMissionData _item=GetDataFromLua(tabledatas);
						// Cached under the returned Mission_Id, so GetData(key) hits the cache
						// next time only if that value equals key.
						_dataDic[_item.Mission_Id]=_item;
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
		        // A null or empty value stores string.Empty; otherwise value is used as a TextData
		        // key and the stored text is that entry's Name.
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
		
		[CSVElement("Text_t_BackGround")]
		public string BackGround
		{
		    get
		    {
		        return _BackGround;
		    }
		    set
		    {
		        _BackGround = (string.IsNullOrEmpty(value) ? string.Empty : Config.TextData.GetData(value).Name);
		    }
		}

		/// <summary>
		/// Shallow copy; every field is a value type or a string, so changing the copy leaves the
		/// cached row untouched.
		/// </summary>
		public virtual MainMissionData Clone()
		{
			return this.MemberwiseClone() as MainMissionData;
		}

	}
}
