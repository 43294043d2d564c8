/*
 * Serves seven-day bonus rows, each holding three quest-effect numbers and three reward
 * type/id/count triples, keyed by quest_Id. Rows come from "config/SevenDayBonus" or, after
 * linkLuaConfig, from Lua. Load fills the whole shared static cache once per source. GetData reads
 * it lazily and fetches single Lua entries on demand, remembering misses.
 */
using System;
using System.Collections.Generic;

namespace Water.Config
{
	public class SevenDayBonusData
	{
		private static List<uint>							_emptyDatas;
		
		public static void linkLuaConfig( string luaConfigName_ )
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		private static SevenDayBonusData GetDataFromLua( LuaInterface.LuaTable t_ )
		{
			SevenDayBonusData tFromLua = new SevenDayBonusData();

			// id is a plain int column. The dictionary key is quest_Id, read next as unsigned.
			tFromLua.id = t_.getIntSelfField("id");
			tFromLua.quest_Id = t_.getUIntSelfField("quest_Id");
			tFromLua.Questeffect_Type = t_.getIntSelfField("Questeffect_Type");
			tFromLua.Questeffect_Num1 = t_.getIntSelfField("Questeffect_Num1");
			tFromLua.Questeffect_Num2 = t_.getIntSelfField("Questeffect_Num2");
			tFromLua.Questeffect_Num3 = t_.getIntSelfField("Questeffect_Num3");
			tFromLua.Reward_Type1 = t_.getIntSelfField("Reward_Type1");
			tFromLua.Reward_Id1 = t_.getIntSelfField("Reward_Id1");
			tFromLua.Reward_Num1 = t_.getIntSelfField("Reward_Num1");
			tFromLua.Reward_Type2 = t_.getIntSelfField("Reward_Type2");
			tFromLua.Reward_Id2 = t_.getIntSelfField("Reward_Id2");
			tFromLua.Reward_Num2 = t_.getIntSelfField("Reward_Num2");
			tFromLua.Reward_Type3 = t_.getIntSelfField("Reward_Type3");
			tFromLua.Reward_Id3 = t_.getIntSelfField("Reward_Id3");
			tFromLua.Reward_Num3 = t_.getIntSelfField("Reward_Num3");

			return tFromLua;
		}
		
		public static Dictionary<uint, SevenDayBonusData> Load()
		{
			if ( _luaConfigName == null )
			{
				if ( _dataDic == null )
				{
					// Parsed only while no cache exists, so later calls return the same
					// dictionary.
					_dataDic = GameBase.Util.CSVUtil.Parse<uint, SevenDayBonusData>("config/SevenDayBonus", "k_quest_Id");
				}
			}
			else if ( loadedFromLua == false )
			{
				if ( _dataDic == null )
				{
					_dataDic = new Dictionary<uint, SevenDayBonusData>();
				}

				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				
				if ( obj != null )
				{
					LuaInterface.LuaTable luaTable = obj as LuaInterface.LuaTable;
					var ao = luaTable.ListValues.GetEnumerator();
					
					while (ao.MoveNext())
					{
						SevenDayBonusData tFromLua = GetDataFromLua(ao.Current as LuaInterface.LuaTable);
						_dataDic[tFromLua.quest_Id] = tFromLua;
					}
				}

				// Marks the full table as loaded even if Lua returned nothing. Entries GetData
				// added earlier stay in the dictionary.
				loadedFromLua = true;
			}

			return _dataDic;
		}

		public static Dictionary<uint, SevenDayBonusData> LoadFromContent(string content_)
		{
			if ( _dataDic == null )
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, SevenDayBonusData>(content_, "k_quest_Id");
			}

			return _dataDic;
		}

		public static SevenDayBonusData GetData( uint key )
		{
			if ( _dataDic == null )
			{
				// CSV mode loads everything here. Lua mode begins with an empty dictionary and
				// leaves the full load to Load.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, SevenDayBonusData>();
			}
			if ( _dataDic.ContainsKey(key) )
			{
				return _dataDic[key];
			}
			else if ( _emptyDatas != null && _emptyDatas.Contains(key) )
			{
				return null;
			}

			if ( _luaConfigName != null )
			{
				// Asks Lua for one entry; key is cast to int for the call.
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key );

				if ( obj != null )
				{
					LuaInterface.LuaTable luaTable = obj as LuaInterface.LuaTable;
					SevenDayBonusData tFromLua = GetDataFromLua(luaTable);
					// Cached under the row's quest_Id, which is assumed to match the requested
					// key. A row whose quest_Id differs is not found by key on the next call.
					_dataDic[tFromLua.quest_Id] = tFromLua;

					return tFromLua;
				}
				else
				{
					if ( _emptyDatas == null ) _emptyDatas = new List<uint>();
					_emptyDatas.Add(key);
				}
			}
			
			return null;
		}

		/// <summary>
		/// Shallow copy of a row. Its fields are all ints or a uint, so the copy is fully
		/// independent.
		/// </summary>
		virtual public SevenDayBonusData Clone()
		{
			return MemberwiseClone() as SevenDayBonusData;
		}

		private static Dictionary<uint, SevenDayBonusData> _dataDic = null;

		[GameBase.Util.CSVElement("i_id")]
		public int id;
		/// <summary>
		/// Key column named to the CSV parser; GetData and Load also key the dictionary by this
		/// field.
		/// </summary>
		[GameBase.Util.CSVElement("k_quest_Id")]
		public uint quest_Id;
		[GameBase.Util.CSVElement("i_Questeffect_Type")]
		public int Questeffect_Type;
		[GameBase.Util.CSVElement("i_Questeffect_Num1")]
		public int Questeffect_Num1;
		[GameBase.Util.CSVElement("i_Questeffect_Num2")]
		public int Questeffect_Num2;
		[GameBase.Util.CSVElement("i_Questeffect_Num3")]
		public int Questeffect_Num3;
		[GameBase.Util.CSVElement("i_Reward_Type1")]
		public int Reward_Type1;
		[GameBase.Util.CSVElement("i_Reward_Id1")]
		public int Reward_Id1;
		[GameBase.Util.CSVElement("i_Reward_Num1")]
		public int Reward_Num1;
		[GameBase.Util.CSVElement("i_Reward_Type2")]
		public int Reward_Type2;
		[GameBase.Util.CSVElement("i_Reward_Id2")]
		public int Reward_Id2;
		[GameBase.Util.CSVElement("i_Reward_Num2")]
		public int Reward_Num2;
		[GameBase.Util.CSVElement("i_Reward_Type3")]
		public int Reward_Type3;
		[GameBase.Util.CSVElement("i_Reward_Id3")]
		public int Reward_Id3;
		[GameBase.Util.CSVElement("i_Reward_Num3")]
		public int Reward_Num3;

		private static string _luaConfigName;
		private static bool loadedFromLua;
	}
}
