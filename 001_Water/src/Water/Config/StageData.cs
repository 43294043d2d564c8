/*
 * Caches stage table rows in a static dictionary keyed by the unsigned Stage_Id column, not by the
 * signed Id column. The rows come from the CSV at config/Stage or, after linkLuaConfig names a Lua
 * config, from Lua tables read in GetDataFromLua. Load and LoadFromContent fill the cache in bulk.
 * GetData returns single rows, fetches absent ones from Lua and remembers keys Lua lacked. The
 * setters of three text properties, Name, Desc and Description, turn a text key into a string
 * through TextData, while the Lua path writes their backing fields directly instead.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{	
	public class StageData
	{
		#region AUTO GENERATE CODE. DON'T TOUCH!
	    #region FIELDS
		/// <summary>
		/// Stage_Id keys that Lua reported no entry for; checked only after the cache misses.
		/// </summary>
		private static List<uint> _emptyDatas = null;
		
		private static string _luaConfigName = null;
		/// <summary>
		/// Marks that the full Lua table has been merged; row fetches in GetData do not set it.
		/// </summary>
		private static bool loadedFromLua = false;
		
		
		/// <summary>
		/// Signed row number from i_Id; it plays no part in keying the cache.
		/// </summary>
		[CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// Key column for CSV parsing and the dictionary key for Lua rows.
		/// </summary>
		[CSVElement("k_Stage_Id")]
		public uint Stage_Id;
        /// <summary>
        /// Backing text for Name; the column attribute is not here but on the property.
        /// </summary>
        private string _Name;
        [CSVElement("i_Stage_Type")]
		public int Stage_Type;
		[CSVElement("i_Play_Type")]
		public int Play_Type;
		[CSVElement("i_Is_Boss")]
		public int Is_Boss;
		[CSVElement("s_Stage_Icon")]
		public string Stage_Icon;
		[CSVElement("i_Map")]
		public int Map;
		[CSVElement("i_Battle_Type")]
		public int Battle_Type;
		[CSVElement("s_Scene")]
		public string Scene;
		[CSVElement("s_PlayerNum")]
		public string PlayerNum;
		[CSVElement("s_NPC")]
		public string NPC;
		[CSVElement("s_PathfindingPos")]
		public string PathfindingPos;
		[CSVElement("s_AnimationCtrl")]
		public string AnimationCtrl;
		[CSVElement("s_InitEvent")]
		public string InitEvent;
		[CSVElement("s_InitEvent_Vaule")]
		public string InitEvent_Vaule;
		[CSVElement("s_PrefabID")]
		public string PrefabID;
		[CSVElement("s_Monster_1")]
		public string Monster_1;
		[CSVElement("s_EventEnd")]
		public string EventEnd;
		[CSVElement("s_EventEnd_Value")]
		public string EventEnd_Value;
		[CSVElement("i_Battle_Num")]
		public int Battle_Num;
		[CSVElement("i_Recommend_Combat")]
		public int Recommend_Combat;
		[CSVElement("i_CommentType")]
		public int CommentType;
		[CSVElement("i_CommentValue")]
		public int CommentValue;
		[CSVElement("i_IfReset")]
		public int IfReset;
		[CSVElement("i_LimitTime")]
		public int LimitTime;
		[CSVElement("s_VictoryCondition")]
		public string VictoryCondition;
		[CSVElement("s_VictoryValue")]
		public string VictoryValue;
		[CSVElement("s_LoseCondition")]
		public string LoseCondition;
		[CSVElement("s_LoseValue")]
		public string LoseValue;
        private string _Desc;
        [CSVElement("i_Prev_Stage")]
		public int Prev_Stage;
		[CSVElement("i_Next_Stage")]
		public int Next_Stage;
		[CSVElement("i_Request_Level")]
		public int Request_Level;
		[CSVElement("i_Cost")]
		public int Cost;
		[CSVElement("i_MainMissionId")]
		public int MainMissionId;
		[CSVElement("i_Hero_Exp")]
		public int Hero_Exp;
		[CSVElement("i_First_Hero_Exp")]
		public int First_Hero_Exp;
		[CSVElement("i_Money")]
		public int Money;
		[CSVElement("i_First_Money")]
		public int First_Money;
		[CSVElement("s_Trap")]
		public string Trap;
		[CSVElement("s_TrapPos")]
		public string TrapPos;
		[CSVElement("i_First_Drop")]
		public int First_Drop;
		[CSVElement("i_First_Box")]
		public int First_Box;
		[CSVElement("i_Drop_Chance1")]
		public int Drop_Chance1;
		[CSVElement("i_Drop_Box1")]
		public int Drop_Box1;
		[CSVElement("i_Drop_Chance2")]
		public int Drop_Chance2;
		[CSVElement("i_Drop_Box2")]
		public int Drop_Box2;
		[CSVElement("i_Drop_Chance3")]
		public int Drop_Chance3;
		[CSVElement("i_Drop_Box3")]
		public int Drop_Box3;
		[CSVElement("i_Drop_Chance4")]
		public int Drop_Chance4;
		[CSVElement("i_Drop_Box4")]
		public int Drop_Box4;
        private string _Description;
        [CSVElement("s_DropBox")]
		public string DropBox;
		[CSVElement("i_DifficultyId")]
		public int DifficultyId;
		[CSVElement("s_Bgm")]
		public string Bgm;
		
		
		#endregion
		
		#region METHODS
		public StageData()
		{
		}
		
		/// <summary>
		/// Clears the cache, the full-load flag and the miss list together, so rows from the
		/// previous source are not mixed with the new one; null selects CSV mode.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			
			_emptyDatas = null;
		}
		
		/// <summary>
		/// Fields are read by the same names as the C# members, without the CSV type prefixes.
		/// </summary>
		private static StageData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			StageData data = new StageData();
			data.Id = t_.getIntSelfField("Id");
			data.Stage_Id = t_.getUIntSelfField("Stage_Id");
			// Writes the backing field, so the Lua string is kept as given and is not looked up
			// through TextData as the Name setter would do.
			data._Name = t_.getStringSelfField("Name");
			data.Stage_Type = t_.getIntSelfField("Stage_Type");
			data.Play_Type = t_.getIntSelfField("Play_Type");
			data.Is_Boss = t_.getIntSelfField("Is_Boss");
			data.Stage_Icon = t_.getStringSelfField("Stage_Icon");
			data.Map = t_.getIntSelfField("Map");
			data.Battle_Type = t_.getIntSelfField("Battle_Type");
			data.Scene = t_.getStringSelfField("Scene");
			data.PlayerNum = t_.getStringSelfField("PlayerNum");
			data.NPC = t_.getStringSelfField("NPC");
			data.PathfindingPos = t_.getStringSelfField("PathfindingPos");
			data.AnimationCtrl = t_.getStringSelfField("AnimationCtrl");
			data.InitEvent = t_.getStringSelfField("InitEvent");
			data.InitEvent_Vaule = t_.getStringSelfField("InitEvent_Vaule");
			data.PrefabID = t_.getStringSelfField("PrefabID");
			data.Monster_1 = t_.getStringSelfField("Monster_1");
			data.EventEnd = t_.getStringSelfField("EventEnd");
			data.EventEnd_Value = t_.getStringSelfField("EventEnd_Value");
			data.Battle_Num = t_.getIntSelfField("Battle_Num");
			data.Recommend_Combat = t_.getIntSelfField("Recommend_Combat");
			data.CommentType = t_.getIntSelfField("CommentType");
			data.CommentValue = t_.getIntSelfField("CommentValue");
			data.IfReset = t_.getIntSelfField("IfReset");
			data.LimitTime = t_.getIntSelfField("LimitTime");
			data.VictoryCondition = t_.getStringSelfField("VictoryCondition");
			data.VictoryValue = t_.getStringSelfField("VictoryValue");
			data.LoseCondition = t_.getStringSelfField("LoseCondition");
			data.LoseValue = t_.getStringSelfField("LoseValue");
			// Same as Name: the Lua string goes straight into the backing field with no TextData
			// lookup.
			data._Desc = t_.getStringSelfField("Desc");
			data.Prev_Stage = t_.getIntSelfField("Prev_Stage");
			data.Next_Stage = t_.getIntSelfField("Next_Stage");
			data.Request_Level = t_.getIntSelfField("Request_Level");
			data.Cost = t_.getIntSelfField("Cost");
			data.MainMissionId = t_.getIntSelfField("MainMissionId");
			data.Hero_Exp = t_.getIntSelfField("Hero_Exp");
			data.First_Hero_Exp = t_.getIntSelfField("First_Hero_Exp");
			data.Money = t_.getIntSelfField("Money");
			data.First_Money = t_.getIntSelfField("First_Money");
			data.Trap = t_.getStringSelfField("Trap");
			data.TrapPos = t_.getStringSelfField("TrapPos");
			data.First_Drop = t_.getIntSelfField("First_Drop");
			data.First_Box = t_.getIntSelfField("First_Box");
			data.Drop_Chance1 = t_.getIntSelfField("Drop_Chance1");
			data.Drop_Box1 = t_.getIntSelfField("Drop_Box1");
			data.Drop_Chance2 = t_.getIntSelfField("Drop_Chance2");
			data.Drop_Box2 = t_.getIntSelfField("Drop_Box2");
			data.Drop_Chance3 = t_.getIntSelfField("Drop_Chance3");
			data.Drop_Box3 = t_.getIntSelfField("Drop_Box3");
			data.Drop_Chance4 = t_.getIntSelfField("Drop_Chance4");
			data.Drop_Box4 = t_.getIntSelfField("Drop_Box4");
			// Also bypasses the Description setter, so no text key lookup happens here.
			data._Description = t_.getStringSelfField("Description");
			data.DropBox = t_.getStringSelfField("DropBox");
			data.DifficultyId = t_.getIntSelfField("DifficultyId");
			data.Bgm = t_.getStringSelfField("Bgm");
			return data;
		}
		
		public static Dictionary<uint, StageData> Load()
		{
			if(_luaConfigName == null)
			{
				if(_dataDic == null)
				{
                    // Parsed once; the key column is k_Stage_Id, matching Stage_Id.
                    _dataDic = CSVUtil.Parse<uint, StageData>("config/Stage", "k_Stage_Id");
				}
			}
			else if(!loadedFromLua)
			{
				if(_dataDic == null)
				{
					_dataDic = new Dictionary<uint, StageData>();
				}
				
				// Fetches the whole configured table; a null result leaves the cache as it was,
				// which is empty if it was just created.
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					foreach(LuaInterface.LuaTable data_ in t.ListValues)
					{
						StageData data = GetDataFromLua(data_);
						// Rows that share a Stage_Id overwrite earlier ones, so the last such row
						// in ListValues wins.
						_dataDic[data.Stage_Id] = data;
					}
				}
				
				// Set even for a null table, so Load does not call Lua again until linkLuaConfig
				// resets the flag.
				loadedFromLua = true;
			}
			
			return _dataDic;
		}
		
		/// <summary>
		/// The content is ignored once any cache exists, for example after GetData or Load; a
		/// second call returns the first result.
		/// </summary>
		public static Dictionary<uint, StageData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, StageData>(content_, "k_Stage_Id");
			}
			return _dataDic;
		}
		
		public static StageData GetData(uint key)
		{
			// Without a Lua config the CSV is loaded first; otherwise created empty so the lookups
			// below never see null.
			if(_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, StageData>();
			}
			
			// A cached row is returned as the shared instance, so edits to it reach every later
			// caller; Clone gives a separate copy.
			if(_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}
			else if(_emptyDatas != null && _emptyDatas.Contains(key))
			{
				return null;
			}
			else if(_luaConfigName != null)
			{
				// The key is cast to int unchecked, so keys above 2147483647 reach Lua as negative
				// numbers.
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					StageData data = GetDataFromLua(t);
					// Cached under the row's own Stage_Id, which is what later lookups match
					// against.
					_dataDic[data.Stage_Id] = data;
					return data;
				}
				else
				{
					if(_emptyDatas == null)
						_emptyDatas = new List<uint>();
					
					// Later lookups of this key return null straight from the miss list without
					// calling Lua.
					_emptyDatas.Add(key);
				}
			}
			
			// Reached both for CSV-mode misses, which are not recorded, and for Lua misses.
			return null;
		}
		
		[CSVElement("Text_t_Name")]
		public string Name
		{
			get{return _Name;}
			// Treats the incoming value as a text key: null or empty gives an empty string;
			// otherwise the Name of the matching TextData row is stored.
			set{_Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;}
		}
		[CSVElement("Text_t_Desc")]
		public string Desc
		{
			get{return _Desc;}
			// Same key lookup as Name, stored into the Desc backing field.
			set{_Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;}
		}
		[CSVElement("Text_t_Description")]
		public string Description
		{
			get{return _Description;}
			// Same lookup again; Description and Desc are separate columns with separate backing
			// fields.
			set{_Description = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;}
		}

		
		
		/// <summary>
		/// Shallow copy: all fields, including the three private text fields, are ints or immutable
		/// strings, so edits to the copy do not reach the cache.
		/// </summary>
		public virtual StageData Clone()
		{
			return this.MemberwiseClone() as StageData;
		}
		#endregion

	    #endregion
        #region EXTEND CODE
	    /// <summary>
	    /// Shared by every StageData caller; it stays null until the first Load, LoadFromContent or
	    /// GetData.
	    /// </summary>
	    private static Dictionary<uint, StageData> _dataDic = null;
	    #endregion
    }
}
