/*
 * Holds game configuration rows for four tables, and each class keeps one static cache of rows
 * keyed by a uint id column. Rows reach the cache from one of three sources: a CSV resource parsed
 * by CSVUtil, CSV text passed in by the caller, or a Lua config table read through LuaScriptMgr,
 * either whole (Load) or one entry at a time (GetData). linkLuaConfig picks the source: a non-null
 * name switches a class to Lua mode and clears its cache, so it has to run before any lookup that
 * should see Lua data. In Lua mode, keys the Lua side reports as absent are remembered, so
 * repeated misses skip the Lua call. Clone gives callers a copy they can edit without touching the
 * cached row.
 */
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
	/// <summary>
	/// One row of the table keyed by k_SignInSp_Id; the static members manage the single cache
	/// shared by all rows of this type.
	/// </summary>
	public class SignInSpData
	{
		/// <summary>
		/// Keys for which gameConfig.getConfigEntry returned null in Lua mode; GetData checks them
		/// before asking Lua again. Only GetData fills this list, and linkLuaConfig clears it.
		/// </summary>
		private static List<uint> _emptyDatas;
		/// <summary>
		/// Null means CSV mode; any other value is the name passed to gameConfig.getConfigTable and
		/// gameConfig.getConfigEntry.
		/// </summary>
		private static string _luaConfigName;
		/// <summary>
		/// Set once Load has pulled the whole Lua table, so later Load calls return the cache
		/// without calling Lua again.
		/// </summary>
		private static bool loadedFromLua = false;
		/// <summary>
		/// Shared by Load, LoadFromContent and GetData; null means nothing is cached yet, and each
		/// of them tests for that before creating it.
		/// </summary>
		private static Dictionary<uint, SignInSpData> _dataDic = null;

		[CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// This column is the one Load and LoadFromContent name as the key column, so its value
		/// becomes the dictionary key.
		/// </summary>
		[CSVElement("k_SignInSp_Id")]
		public uint SignInSp_Id;
		[CSVElement("i_Type")]
		public int Type;
		[CSVElement("i_MinLevel")]
		public int MinLevel;
		[CSVElement("i_MaxLevel")]
		public int MaxLevel;
		[CSVElement("i_Weight")]
		public int Weight;
		[CSVElement("i_Cost")]
		public int Cost;
		[CSVElement("i_TrueCost")]
		public int TrueCost;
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
		[CSVElement("i_MailAwardType")]
		public int MailAwardType;
		[CSVElement("i_MailAwardId")]
		public int MailAwardId;
		[CSVElement("i_MailAwardNum")]
		public int MailAwardNum;

		/// <summary>
		/// Switches between CSV and Lua mode and drops the cached rows, the loaded flag and the
		/// miss list, so nothing read from the previous source survives. Passing null returns the
		/// class to CSV mode.
		/// </summary>
		public static void linkLuaConfig( string luaConfigName_ )
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		/// <summary>
		/// Builds a row from one Lua table, reading each field under the same name as the C# member
		/// rather than under the CSVElement column name.
		/// </summary>
		private static SignInSpData GetDataFromLua( LuaInterface.LuaTable t_ )
		{
			SignInSpData data = new SignInSpData();
			data.Id = t_.getIntSelfField("Id");
			data.SignInSp_Id = t_.getUIntSelfField("SignInSp_Id");
			data.Type = t_.getIntSelfField("Type");
			data.MinLevel = t_.getIntSelfField("MinLevel");
			data.MaxLevel = t_.getIntSelfField("MaxLevel");
			data.Weight = t_.getIntSelfField("Weight");
			data.Cost = t_.getIntSelfField("Cost");
			data.TrueCost = t_.getIntSelfField("TrueCost");
			data.AwardType1 = t_.getIntSelfField("AwardType1");
			data.AwardId1 = t_.getIntSelfField("AwardId1");
			data.AwardNum1 = t_.getIntSelfField("AwardNum1");
			data.AwardType2 = t_.getIntSelfField("AwardType2");
			data.AwardId2 = t_.getIntSelfField("AwardId2");
			data.AwardNum2 = t_.getIntSelfField("AwardNum2");
			data.AwardType3 = t_.getIntSelfField("AwardType3");
			data.AwardId3 = t_.getIntSelfField("AwardId3");
			data.AwardNum3 = t_.getIntSelfField("AwardNum3");
			data.MailAwardType = t_.getIntSelfField("MailAwardType");
			data.MailAwardId = t_.getIntSelfField("MailAwardId");
			data.MailAwardNum = t_.getIntSelfField("MailAwardNum");
			return data;
		}

		/// <summary>
		/// Returns the whole table. In CSV mode the resource is parsed on the first call only. In
		/// Lua mode the full table is fetched once and merged into any rows GetData already cached,
		/// each row stored under its own id, so a later row with the same id replaces an earlier
		/// one. The returned dictionary is the live cache, and changes made to it are seen by
		/// GetData.
		/// </summary>
		public static Dictionary<uint, SignInSpData> Load()
		{
			if( null == _luaConfigName )
			{
				if( null == _dataDic )
				{
					_dataDic = CSVUtil.Parse<uint,SignInSpData>("config/SignInSp", "k_SignInSp_Id");
				}
			}
			else if( !loadedFromLua )
			{
				// In Lua mode GetData may already have created the dictionary with single entries;
				// reusing it keeps those rows.
				if( null == _dataDic )
					_dataDic = new Dictionary<uint,SignInSpData>();
				// A null result leaves the dictionary as it was, possibly empty.
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String( "gameConfig.getConfigTable", _luaConfigName );
				if( null != obj )
				{
					LuaInterface.LuaTable list = obj as LuaInterface.LuaTable;
					foreach( LuaInterface.LuaTable t_ in list.ListValues )
					{
						SignInSpData data = GetDataFromLua( t_ );
						_dataDic[data.SignInSp_Id] = data;
					}
				}
				// Set even when the Lua call returned null, so an absent table is not requested
				// again until linkLuaConfig resets the flag.
				loadedFromLua = true;
			}
			return _dataDic;
		}

		/// <summary>
		/// Parses CSV text supplied by the caller, using the same key column as Load. In CSV mode a
		/// later Load then returns this dictionary instead of parsing the resource.
		/// </summary>
		public static Dictionary<uint, SignInSpData> LoadFromContent( string content_ )
		{
			if( null == _dataDic )
				_dataDic = CSVUtil.ParseContent<uint,SignInSpData>(content_, "k_SignInSp_Id");
			return _dataDic;
		}

		/// <summary>
		/// Looks up one row and returns null when it is unknown. In Lua mode on a fresh cache,
		/// GetData(7) creates an empty dictionary, finds no 7, and asks getConfigEntry for 7. On a
		/// null answer it adds 7 to the miss list and returns null, and the next GetData(7) returns
		/// null from that list without calling Lua. In CSV mode a miss returns null every time and
		/// nothing is recorded.
		/// </summary>
		public static SignInSpData GetData(uint key)
		{
			// Without a Lua config, the first lookup loads the CSV.
			if( null == _dataDic )
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint,SignInSpData>();
			if( _dataDic.ContainsKey( key ) )
				return _dataDic[key];
			else if( null != _emptyDatas && _emptyDatas.Contains( key ) )
				return null;
			else if( null != _luaConfigName )
			{
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int( "gameConfig.getConfigEntry", _luaConfigName, (int)key );
				if( null != obj )
				{
					LuaInterface.LuaTable t_ = obj as LuaInterface.LuaTable;
					SignInSpData data = GetDataFromLua( t_ );
					// The row is stored under the id read from the Lua table, the same key Load
					// uses for it.
					_dataDic[data.SignInSp_Id] = data;
					return data;
				}
				else
				{
					// The miss list is created on first use; each Contains check scans every
					// recorded key.
					if( null == _emptyDatas )
						_emptyDatas = new List<uint>();
					_emptyDatas.Add( key );
				}
			}
			return null;
		}
		
		/// <summary>
		/// MemberwiseClone copies the fields shallowly; every field here is an int, so the copy is
		/// fully separate from the cached row.
		/// </summary>
		public virtual SignInSpData Clone()
		{
			return this.MemberwiseClone() as SignInSpData;
		}
	}
}
namespace Water.Config
{
	/// <summary>
	/// One row of the table keyed by k_quest_id; its cache, Lua loading and lookup follow the same
	/// rules as SignInSpData's.
	/// </summary>
	public class ItemActivityQuestData
	{
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua = false;
		/// <summary>
		/// Null until Load, LoadFromContent or GetData creates it, exactly as in SignInSpData.
		/// </summary>
		private static Dictionary<uint, ItemActivityQuestData> _dataDic = null;

		[CSVElement("i_id")]
		public int id;
		[CSVElement("k_quest_id")]
		public uint quest_id;
		[CSVElement("i_quest_group")]
		public int quest_group;
		[CSVElement("i_activity_Type")]
		public int activity_Type;
		[CSVElement("i_Questeffect_Type")]
		public int Questeffect_Type;
		/// <summary>
		/// The five Questeffect_Num columns are kept as raw strings on both the CSV and Lua paths;
		/// nothing here parses them.
		/// </summary>
		[CSVElement("s_Questeffect_Num1")]
		public string Questeffect_Num1;
		[CSVElement("s_Questeffect_Num2")]
		public string Questeffect_Num2;
		[CSVElement("s_Questeffect_Num3")]
		public string Questeffect_Num3;
		[CSVElement("s_Questeffect_Num4")]
		public string Questeffect_Num4;
		[CSVElement("s_Questeffect_Num5")]
		public string Questeffect_Num5;
		[CSVElement("i_if_count")]
		public int if_count;
		/// <summary>
		/// The CSV cell holds a TextData key. The setter stores the Name of that TextData row, or
		/// an empty string when the key is null or empty.
		/// </summary>
		[CSVElement("Text_t_Desc")]
		public string Desc
		{
			get
			{
				return _Desc;
			}
			set
			{
				_Desc = string.IsNullOrEmpty( value ) ? string.Empty : TextData.GetData(value).Name;
			}
		}
		/// <summary>
		/// Backing field for Desc; GetDataFromLua writes it directly, so rows from Lua keep the Lua
		/// string with no TextData lookup.
		/// </summary>
		private string _Desc;
		[CSVElement("i_Reward_mode")]
		public int Reward_mode;
		[CSVElement("i_Reward_Type1")]
		public int Reward_Type1;
		[CSVElement("i_Reward_Id1")]
		public int Reward_Id1;
		[CSVElement("i_Reward_Num1")]
		public int Reward_Num1;
		[CSVElement("i_Reward_Type2")]
		public int Reward_Type2;
		[CSVElement("i_Reward_Id2")]
		public int Reward_Id2;
		[CSVElement("i_Reward_Num2")]
		public int Reward_Num2;
		[CSVElement("i_Reward_Type3")]
		public int Reward_Type3;
		[CSVElement("i_Reward_Id3")]
		public int Reward_Id3;
		[CSVElement("i_Reward_Num3")]
		public int Reward_Num3;
		[CSVElement("i_Reward_Type4")]
		public int Reward_Type4;
		[CSVElement("i_Reward_Id4")]
		public int Reward_Id4;
		[CSVElement("i_Reward_Num4")]
		public int Reward_Num4;
		[CSVElement("i_Reward_Type5")]
		public int Reward_Type5;
		[CSVElement("i_Reward_Id5")]
		public int Reward_Id5;
		[CSVElement("i_Reward_Num5")]
		public int Reward_Num5;
		[CSVElement("i_Class_Sort")]
		public int Class_Sort;
		[CSVElement("i_limit")]
		public int limit;
		[CSVElement("i_limit_server")]
		public int limit_server;
		[CSVElement("i_refresh")]
		public int refresh;
		[CSVElement("s_currency_type")]
		public string currency_type;

		/// <summary>
		/// Same reset as SignInSpData.linkLuaConfig: it changes the source and clears the cache,
		/// the loaded flag and the miss list.
		/// </summary>
		public static void linkLuaConfig( string luaConfigName_ )
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		/// <summary>
		/// Reads every member from the Lua table under its C# name; the description goes straight
		/// into the backing field.
		/// </summary>
		private static ItemActivityQuestData GetDataFromLua( LuaInterface.LuaTable t_ )
		{
			ItemActivityQuestData data = new ItemActivityQuestData();
			data.id = t_.getIntSelfField("id");
			data.quest_id = t_.getUIntSelfField("quest_id");
			data.quest_group = t_.getIntSelfField("quest_group");
			data.activity_Type = t_.getIntSelfField("activity_Type");
			data.Questeffect_Type = t_.getIntSelfField("Questeffect_Type");
			data.Questeffect_Num1 = t_.getStringSelfField("Questeffect_Num1");
			data.Questeffect_Num2 = t_.getStringSelfField("Questeffect_Num2");
			data.Questeffect_Num3 = t_.getStringSelfField("Questeffect_Num3");
			data.Questeffect_Num4 = t_.getStringSelfField("Questeffect_Num4");
			data.Questeffect_Num5 = t_.getStringSelfField("Questeffect_Num5");
			data.if_count = t_.getIntSelfField("if_count");
			// Assigning _Desc rather than Desc skips the TextData lookup that the CSV path goes
			// through.
			data._Desc = t_.getStringSelfField("Desc");
			data.Reward_mode = t_.getIntSelfField("Reward_mode");
			data.Reward_Type1 = t_.getIntSelfField("Reward_Type1");
			data.Reward_Id1 = t_.getIntSelfField("Reward_Id1");
			data.Reward_Num1 = t_.getIntSelfField("Reward_Num1");
			data.Reward_Type2 = t_.getIntSelfField("Reward_Type2");
			data.Reward_Id2 = t_.getIntSelfField("Reward_Id2");
			data.Reward_Num2 = t_.getIntSelfField("Reward_Num2");
			data.Reward_Type3 = t_.getIntSelfField("Reward_Type3");
			data.Reward_Id3 = t_.getIntSelfField("Reward_Id3");
			data.Reward_Num3 = t_.getIntSelfField("Reward_Num3");
			data.Reward_Type4 = t_.getIntSelfField("Reward_Type4");
			data.Reward_Id4 = t_.getIntSelfField("Reward_Id4");
			data.Reward_Num4 = t_.getIntSelfField("Reward_Num4");
			data.Reward_Type5 = t_.getIntSelfField("Reward_Type5");
			data.Reward_Id5 = t_.getIntSelfField("Reward_Id5");
			data.Reward_Num5 = t_.getIntSelfField("Reward_Num5");
			data.Class_Sort = t_.getIntSelfField("Class_Sort");
			data.limit = t_.getIntSelfField("limit");
			data.limit_server = t_.getIntSelfField("limit_server");
			data.refresh = t_.getIntSelfField("refresh");
			data.currency_type = t_.getStringSelfField("currency_type");
			return data;
		}

		/// <summary>
		/// Two-mode load keyed by quest_id: the CSV resource is parsed once, or the whole Lua table
		/// is merged once into the existing cache.
		/// </summary>
		public static Dictionary<uint, ItemActivityQuestData> Load()
		{
			if( null == _luaConfigName )
			{
				if( null == _dataDic )
				{
					_dataDic = CSVUtil.Parse<uint,ItemActivityQuestData>("config/ItemActivityQuest", "k_quest_id");
				}
			}
			else if( !loadedFromLua )
			{
				if( null == _dataDic )
					_dataDic = new Dictionary<uint,ItemActivityQuestData>();
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String( "gameConfig.getConfigTable", _luaConfigName );
				if( null != obj )
				{
					LuaInterface.LuaTable list = obj as LuaInterface.LuaTable;
					foreach( LuaInterface.LuaTable t_ in list.ListValues )
					{
						ItemActivityQuestData data = GetDataFromLua( t_ );
						_dataDic[data.quest_id] = data;
					}
				}
				// Set even if the Lua table was null, so Load does not retry until linkLuaConfig
				// runs.
				loadedFromLua = true;
			}
			return _dataDic;
		}

		/// <summary>
		/// This is ignored once any cache exists, including what GetData cached.
		/// </summary>
		public static Dictionary<uint, ItemActivityQuestData> LoadFromContent( string content_ )
		{
			// In CSV mode, calling this before Load makes Load return these rows instead of
			// parsing the resource.
			if( null == _dataDic )
				_dataDic = CSVUtil.ParseContent<uint,ItemActivityQuestData>(content_, "k_quest_id");
			return _dataDic;
		}

		/// <summary>
		/// Cached rows first, then the miss list, then in Lua mode one getConfigEntry call; a null
		/// answer records the key so later calls return null at once.
		/// </summary>
		public static ItemActivityQuestData GetData(uint key)
		{
			if( null == _dataDic )
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint,ItemActivityQuestData>();
			if( _dataDic.ContainsKey( key ) )
				return _dataDic[key];
			else if( null != _emptyDatas && _emptyDatas.Contains( key ) )
				return null;
			else if( null != _luaConfigName )
			{
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int( "gameConfig.getConfigEntry", _luaConfigName, (int)key );
				if( null != obj )
				{
					LuaInterface.LuaTable t_ = obj as LuaInterface.LuaTable;
					ItemActivityQuestData data = GetDataFromLua( t_ );
					// Stored under quest_id from the Lua row, matching how Load keys the same
					// entry.
					_dataDic[data.quest_id] = data;
					return data;
				}
				else
				{
					if( null == _emptyDatas )
						_emptyDatas = new List<uint>();
					_emptyDatas.Add( key );
				}
			}
			return null;
		}
		
		/// <summary>
		/// Shallow copy; the string fields are shared, but strings cannot be changed in place, so
		/// assigning a field on the copy leaves the cached row as it was.
		/// </summary>
		public virtual ItemActivityQuestData Clone()
		{
			return this.MemberwiseClone() as ItemActivityQuestData;
		}
	}
}
namespace Water.Config
{
	/// <summary>
	/// One row of the table keyed by k_Prop_Id, carrying 26 numbered pairs of PropNum and ReqItem
	/// fields; the static members work as in SignInSpData.
	/// </summary>
	public class StarUpPropData
	{
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua = false;
		private static Dictionary<uint, StarUpPropData> _dataDic = null;

		[CSVElement("i_Id")]
		public int Id;
		[CSVElement("k_Prop_Id")]
		public uint Prop_Id;
		/// <summary>
		/// Pairs run from 1 to 26, and GetDataFromLua reads them by the same names in the same
		/// order.
		/// </summary>
		[CSVElement("i_PropNum1")]
		public int PropNum1;
		[CSVElement("i_ReqItem1")]
		public int ReqItem1;
		[CSVElement("i_PropNum2")]
		public int PropNum2;
		[CSVElement("i_ReqItem2")]
		public int ReqItem2;
		[CSVElement("i_PropNum3")]
		public int PropNum3;
		[CSVElement("i_ReqItem3")]
		public int ReqItem3;
		[CSVElement("i_PropNum4")]
		public int PropNum4;
		[CSVElement("i_ReqItem4")]
		public int ReqItem4;
		[CSVElement("i_PropNum5")]
		public int PropNum5;
		[CSVElement("i_ReqItem5")]
		public int ReqItem5;
		[CSVElement("i_PropNum6")]
		public int PropNum6;
		[CSVElement("i_ReqItem6")]
		public int ReqItem6;
		[CSVElement("i_PropNum7")]
		public int PropNum7;
		[CSVElement("i_ReqItem7")]
		public int ReqItem7;
		[CSVElement("i_PropNum8")]
		public int PropNum8;
		[CSVElement("i_ReqItem8")]
		public int ReqItem8;
		[CSVElement("i_PropNum9")]
		public int PropNum9;
		[CSVElement("i_ReqItem9")]
		public int ReqItem9;
		[CSVElement("i_PropNum10")]
		public int PropNum10;
		[CSVElement("i_ReqItem10")]
		public int ReqItem10;
		[CSVElement("i_PropNum11")]
		public int PropNum11;
		[CSVElement("i_ReqItem11")]
		public int ReqItem11;
		[CSVElement("i_PropNum12")]
		public int PropNum12;
		[CSVElement("i_ReqItem12")]
		public int ReqItem12;
		[CSVElement("i_PropNum13")]
		public int PropNum13;
		[CSVElement("i_ReqItem13")]
		public int ReqItem13;
		[CSVElement("i_PropNum14")]
		public int PropNum14;
		[CSVElement("i_ReqItem14")]
		public int ReqItem14;
		[CSVElement("i_PropNum15")]
		public int PropNum15;
		[CSVElement("i_ReqItem15")]
		public int ReqItem15;
		[CSVElement("i_PropNum16")]
		public int PropNum16;
		[CSVElement("i_ReqItem16")]
		public int ReqItem16;
		[CSVElement("i_PropNum17")]
		public int PropNum17;
		[CSVElement("i_ReqItem17")]
		public int ReqItem17;
		[CSVElement("i_PropNum18")]
		public int PropNum18;
		[CSVElement("i_ReqItem18")]
		public int ReqItem18;
		[CSVElement("i_PropNum19")]
		public int PropNum19;
		[CSVElement("i_ReqItem19")]
		public int ReqItem19;
		[CSVElement("i_PropNum20")]
		public int PropNum20;
		[CSVElement("i_ReqItem20")]
		public int ReqItem20;
		[CSVElement("i_PropNum21")]
		public int PropNum21;
		[CSVElement("i_ReqItem21")]
		public int ReqItem21;
		[CSVElement("i_PropNum22")]
		public int PropNum22;
		[CSVElement("i_ReqItem22")]
		public int ReqItem22;
		[CSVElement("i_PropNum23")]
		public int PropNum23;
		[CSVElement("i_ReqItem23")]
		public int ReqItem23;
		[CSVElement("i_PropNum24")]
		public int PropNum24;
		[CSVElement("i_ReqItem24")]
		public int ReqItem24;
		[CSVElement("i_PropNum25")]
		public int PropNum25;
		[CSVElement("i_ReqItem25")]
		public int ReqItem25;
		[CSVElement("i_PropNum26")]
		public int PropNum26;
		[CSVElement("i_ReqItem26")]
		public int ReqItem26;

		/// <summary>
		/// Changes the source and clears the cache, the loaded flag and the miss list, so rows from
		/// the old source are dropped.
		/// </summary>
		public static void linkLuaConfig( string luaConfigName_ )
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		/// <summary>
		/// Copies the id and all 52 pair fields from the Lua table by name.
		/// </summary>
		private static StarUpPropData GetDataFromLua( LuaInterface.LuaTable t_ )
		{
			StarUpPropData data = new StarUpPropData();
			data.Id = t_.getIntSelfField("Id");
			data.Prop_Id = t_.getUIntSelfField("Prop_Id");
			data.PropNum1 = t_.getIntSelfField("PropNum1");
			data.ReqItem1 = t_.getIntSelfField("ReqItem1");
			data.PropNum2 = t_.getIntSelfField("PropNum2");
			data.ReqItem2 = t_.getIntSelfField("ReqItem2");
			data.PropNum3 = t_.getIntSelfField("PropNum3");
			data.ReqItem3 = t_.getIntSelfField("ReqItem3");
			data.PropNum4 = t_.getIntSelfField("PropNum4");
			data.ReqItem4 = t_.getIntSelfField("ReqItem4");
			data.PropNum5 = t_.getIntSelfField("PropNum5");
			data.ReqItem5 = t_.getIntSelfField("ReqItem5");
			data.PropNum6 = t_.getIntSelfField("PropNum6");
			data.ReqItem6 = t_.getIntSelfField("ReqItem6");
			data.PropNum7 = t_.getIntSelfField("PropNum7");
			data.ReqItem7 = t_.getIntSelfField("ReqItem7");
			data.PropNum8 = t_.getIntSelfField("PropNum8");
			data.ReqItem8 = t_.getIntSelfField("ReqItem8");
			data.PropNum9 = t_.getIntSelfField("PropNum9");
			data.ReqItem9 = t_.getIntSelfField("ReqItem9");
			data.PropNum10 = t_.getIntSelfField("PropNum10");
			data.ReqItem10 = t_.getIntSelfField("ReqItem10");
			data.PropNum11 = t_.getIntSelfField("PropNum11");
			data.ReqItem11 = t_.getIntSelfField("ReqItem11");
			data.PropNum12 = t_.getIntSelfField("PropNum12");
			data.ReqItem12 = t_.getIntSelfField("ReqItem12");
			data.PropNum13 = t_.getIntSelfField("PropNum13");
			data.ReqItem13 = t_.getIntSelfField("ReqItem13");
			data.PropNum14 = t_.getIntSelfField("PropNum14");
			data.ReqItem14 = t_.getIntSelfField("ReqItem14");
			data.PropNum15 = t_.getIntSelfField("PropNum15");
			data.ReqItem15 = t_.getIntSelfField("ReqItem15");
			data.PropNum16 = t_.getIntSelfField("PropNum16");
			data.ReqItem16 = t_.getIntSelfField("ReqItem16");
			data.PropNum17 = t_.getIntSelfField("PropNum17");
			data.ReqItem17 = t_.getIntSelfField("ReqItem17");
			data.PropNum18 = t_.getIntSelfField("PropNum18");
			data.ReqItem18 = t_.getIntSelfField("ReqItem18");
			data.PropNum19 = t_.getIntSelfField("PropNum19");
			data.ReqItem19 = t_.getIntSelfField("ReqItem19");
			data.PropNum20 = t_.getIntSelfField("PropNum20");
			data.ReqItem20 = t_.getIntSelfField("ReqItem20");
			data.PropNum21 = t_.getIntSelfField("PropNum21");
			data.ReqItem21 = t_.getIntSelfField("ReqItem21");
			data.PropNum22 = t_.getIntSelfField("PropNum22");
			data.ReqItem22 = t_.getIntSelfField("ReqItem22");
			data.PropNum23 = t_.getIntSelfField("PropNum23");
			data.ReqItem23 = t_.getIntSelfField("ReqItem23");
			data.PropNum24 = t_.getIntSelfField("PropNum24");
			data.ReqItem24 = t_.getIntSelfField("ReqItem24");
			data.PropNum25 = t_.getIntSelfField("PropNum25");
			data.ReqItem25 = t_.getIntSelfField("ReqItem25");
			data.PropNum26 = t_.getIntSelfField("PropNum26");
			data.ReqItem26 = t_.getIntSelfField("ReqItem26");
			return data;
		}

		/// <summary>
		/// Parses config/StarUpProp once in CSV mode; in Lua mode fetches the whole table once and
		/// merges it into any rows already cached.
		/// </summary>
		public static Dictionary<uint, StarUpPropData> Load()
		{
			if( null == _luaConfigName )
			{
				if( null == _dataDic )
				{
					_dataDic = CSVUtil.Parse<uint,StarUpPropData>("config/StarUpProp", "k_Prop_Id");
				}
			}
			else if( !loadedFromLua )
			{
				if( null == _dataDic )
					_dataDic = new Dictionary<uint,StarUpPropData>();
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String( "gameConfig.getConfigTable", _luaConfigName );
				if( null != obj )
				{
					LuaInterface.LuaTable list = obj as LuaInterface.LuaTable;
					foreach( LuaInterface.LuaTable t_ in list.ListValues )
					{
						StarUpPropData data = GetDataFromLua( t_ );
						_dataDic[data.Prop_Id] = data;
					}
				}
				// Set even when no table came back, which stops further full fetches until
				// linkLuaConfig resets it.
				loadedFromLua = true;
			}
			return _dataDic;
		}

		/// <summary>
		/// This is ignored once any cache exists, including what GetData cached.
		/// </summary>
		public static Dictionary<uint, StarUpPropData> LoadFromContent( string content_ )
		{
			if( null == _dataDic )
				_dataDic = CSVUtil.ParseContent<uint,StarUpPropData>(content_, "k_Prop_Id");
			return _dataDic;
		}

		/// <summary>
		/// Returns the cached row, or null for a recorded miss; in Lua mode an uncached key costs
		/// one getConfigEntry call, and a null answer is recorded.
		/// </summary>
		public static StarUpPropData GetData(uint key)
		{
			if( null == _dataDic )
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint,StarUpPropData>();
			if( _dataDic.ContainsKey( key ) )
				return _dataDic[key];
			else if( null != _emptyDatas && _emptyDatas.Contains( key ) )
				return null;
			else if( null != _luaConfigName )
			{
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int( "gameConfig.getConfigEntry", _luaConfigName, (int)key );
				if( null != obj )
				{
					LuaInterface.LuaTable t_ = obj as LuaInterface.LuaTable;
					StarUpPropData data = GetDataFromLua( t_ );
					// Keyed by Prop_Id from the Lua row, the same key Load would use.
					_dataDic[data.Prop_Id] = data;
					return data;
				}
				else
				{
					if( null == _emptyDatas )
						_emptyDatas = new List<uint>();
					// Records the miss so the same key is not sent to Lua again before
					// linkLuaConfig clears the list.
					_emptyDatas.Add( key );
				}
			}
			return null;
		}
		
		/// <summary>
		/// Shallow copy; every field is an int, so the copy can be edited freely.
		/// </summary>
		public virtual StarUpPropData Clone()
		{
			return this.MemberwiseClone() as StarUpPropData;
		}
	}
}
namespace Water.Config
{
	/// <summary>
	/// One row of the table keyed by k_FateMaster_Id, with five int fields besides the key; caching
	/// and loading follow SignInSpData.
	/// </summary>
	public class FateMasterData
	{
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua = false;
		private static Dictionary<uint, FateMasterData> _dataDic = null;

		[CSVElement("i_Id")]
		public int Id;
		[CSVElement("k_FateMaster_Id")]
		public uint FateMaster_Id;
		[CSVElement("i_Type")]
		public int Type;
		[CSVElement("i_UnlockLevel")]
		public int UnlockLevel;
		[CSVElement("i_UpLevel")]
		public int UpLevel;
		[CSVElement("i_SkillId")]
		public int SkillId;

		/// <summary>
		/// Changes the source and empties the cache, the loaded flag and the miss list.
		/// </summary>
		public static void linkLuaConfig( string luaConfigName_ )
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		/// <summary>
		/// Reads the key and the five int fields from the Lua table by their C# names.
		/// </summary>
		private static FateMasterData GetDataFromLua( LuaInterface.LuaTable t_ )
		{
			FateMasterData data = new FateMasterData();
			data.Id = t_.getIntSelfField("Id");
			data.FateMaster_Id = t_.getUIntSelfField("FateMaster_Id");
			data.Type = t_.getIntSelfField("Type");
			data.UnlockLevel = t_.getIntSelfField("UnlockLevel");
			data.UpLevel = t_.getIntSelfField("UpLevel");
			data.SkillId = t_.getIntSelfField("SkillId");
			return data;
		}

		/// <summary>
		/// CSV mode parses config/FateMaster once; Lua mode fetches the whole table once and merges
		/// it into the cache, with later rows overwriting earlier ones that share an id.
		/// </summary>
		public static Dictionary<uint, FateMasterData> Load()
		{
			if( null == _luaConfigName )
			{
				if( null == _dataDic )
				{
					_dataDic = CSVUtil.Parse<uint,FateMasterData>("config/FateMaster", "k_FateMaster_Id");
				}
			}
			else if( !loadedFromLua )
			{
				if( null == _dataDic )
					_dataDic = new Dictionary<uint,FateMasterData>();
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String( "gameConfig.getConfigTable", _luaConfigName );
				if( null != obj )
				{
					LuaInterface.LuaTable list = obj as LuaInterface.LuaTable;
					foreach( LuaInterface.LuaTable t_ in list.ListValues )
					{
						FateMasterData data = GetDataFromLua( t_ );
						_dataDic[data.FateMaster_Id] = data;
					}
				}
				// Set regardless of the Lua result, so a missing table is not asked for again.
				loadedFromLua = true;
			}
			return _dataDic;
		}

		/// <summary>
		/// This is ignored once any cache exists, including what GetData cached.
		/// </summary>
		public static Dictionary<uint, FateMasterData> LoadFromContent( string content_ )
		{
			if( null == _dataDic )
				_dataDic = CSVUtil.ParseContent<uint,FateMasterData>(content_, "k_FateMaster_Id");
			return _dataDic;
		}

		/// <summary>
		/// Cached row, then recorded miss, then in Lua mode a single getConfigEntry call whose null
		/// answer is remembered; in CSV mode a miss just returns null.
		/// </summary>
		public static FateMasterData GetData(uint key)
		{
			if( null == _dataDic )
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint,FateMasterData>();
			if( _dataDic.ContainsKey( key ) )
				return _dataDic[key];
			else if( null != _emptyDatas && _emptyDatas.Contains( key ) )
				return null;
			else if( null != _luaConfigName )
			{
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int( "gameConfig.getConfigEntry", _luaConfigName, (int)key );
				if( null != obj )
				{
					LuaInterface.LuaTable t_ = obj as LuaInterface.LuaTable;
					FateMasterData data = GetDataFromLua( t_ );
					// Keyed by FateMaster_Id from the Lua row, as Load keys it.
					_dataDic[data.FateMaster_Id] = data;
					return data;
				}
				else
				{
					if( null == _emptyDatas )
						_emptyDatas = new List<uint>();
					_emptyDatas.Add( key );
				}
			}
			return null;
		}
		
		/// <summary>
		/// Shallow copy; all fields are ints, so changes to the copy do not reach the cached row.
		/// </summary>
		public virtual FateMasterData Clone()
		{
			return this.MemberwiseClone() as FateMasterData;
		}
	}
}
