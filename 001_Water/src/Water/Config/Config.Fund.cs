/*
 * Turns rows of one config table into FundData records and caches them in a static dictionary
 * keyed by quest_Id. Rows come from the CSV resource config/Fund by default, or from Lua once
 * linkLuaConfig has named a config. In Lua mode Load pulls the whole table through
 * gameConfig.getConfigTable, and GetData pulls single rows through gameConfig.getConfigEntry. All
 * state is static and shared by every caller, and linkLuaConfig empties it so the next call
 * reloads from the chosen source.
 */
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
		public class FundData
		{
			#region CSV配置
			// (auto gen)
			[CSVElement("i_id")]

			public int id;
			/// <summary>
			/// This is the key column: every cache path indexes by quest_Id (k_quest_Id in the
			/// CSV), not by id.
			/// </summary>
			[CSVElement("k_quest_Id")]

			public uint quest_Id;
			[CSVElement("i_Questeffect_Type")]

			public int Questeffect_Type;
			[CSVElement("i_Questeffect_Num1")]

			public int Questeffect_Num1;
			[CSVElement("i_Questeffect_Num2")]

			public int Questeffect_Num2;
			[CSVElement("i_Questeffect_Num3")]

			public int Questeffect_Num3;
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
			#endregion
			/// <summary>
			/// Keys the Lua lookup found nothing for, so repeated misses skip the Lua call; only
			/// GetData in Lua mode adds to it.
			/// </summary>
			private static List<uint> _emptyDatas = null;

			private static string _luaConfigName = null;
			/// <summary>
			/// Stays true after one full merge even if getConfigTable returned null, so Load never
			/// retries until linkLuaConfig runs again.
			/// </summary>
			private static bool loadedFromLua = false;
			
			/// <summary>
			/// Passing null returns to CSV mode; either way the cache, the flag and the miss list
			/// are dropped, so rows from two sources never mix.
			/// </summary>
			public static void linkLuaConfig(string luaConfigName_)
			{
				_luaConfigName = luaConfigName_;
				_dataDic = null;
				loadedFromLua = false;
				_emptyDatas = null;
			}
			
			#region 加载读取
			private static FundData GetDataFromLua(LuaInterface.LuaTable t_)
			{
				return new FundData()
				{
            id = t_.getIntSelfField("id"),
            quest_Id = t_.getUIntSelfField("quest_Id"),
            Questeffect_Type = t_.getIntSelfField("Questeffect_Type"),
            Questeffect_Num1 = t_.getIntSelfField("Questeffect_Num1"),
            Questeffect_Num2 = t_.getIntSelfField("Questeffect_Num2"),
            Questeffect_Num3 = t_.getIntSelfField("Questeffect_Num3"),
            Reward_Type1 = t_.getIntSelfField("Reward_Type1"),
            Reward_Id1 = t_.getIntSelfField("Reward_Id1"),
            Reward_Num1 = t_.getIntSelfField("Reward_Num1"),
            Reward_Type2 = t_.getIntSelfField("Reward_Type2"),
            Reward_Id2 = t_.getIntSelfField("Reward_Id2"),
            Reward_Num2 = t_.getIntSelfField("Reward_Num2"),
            Reward_Type3 = t_.getIntSelfField("Reward_Type3"),
            Reward_Id3 = t_.getIntSelfField("Reward_Id3"),
            Reward_Num3 = t_.getIntSelfField("Reward_Num3"),
				};
			}
			private static Dictionary<uint, FundData> _dataDic = null;
			/// <summary>
			/// 加载全部数据
			/// </summary>
			/// <returns>The load.</returns>
			public static Dictionary<uint, FundData> Load()
			{
				if (_luaConfigName == null)
				{
					if (_dataDic == null)
                	{
                    	_dataDic = CSVUtil.Parse<uint, FundData>("config/Fund", "k_quest_Id");
                	}
				}
				else
				{
					if (loadedFromLua == false)
					{
						if (_dataDic == null)
						{
							// Rows already fetched one at a time by GetData are kept, and the full
							// table is merged over them; a repeated quest_Id keeps the last row.
							_dataDic = new Dictionary<uint, FundData>();
						}
						object table = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
						if (table != null)
						{
							LuaInterface.LuaTable luaTable = table as LuaInterface.LuaTable;
							foreach (LuaInterface.LuaTable t in luaTable.ListValues)
							{
								FundData value = GetDataFromLua(t);
								_dataDic[value.quest_Id] = value;
							}
						}
						loadedFromLua = true;
					}
				}
				
				return _dataDic;
			}
			/// <summary>
			/// Parses content_ only while the cache is null; once anything is loaded, from either
			/// source, the text is ignored and the existing dictionary is returned.
			/// </summary>
			public static Dictionary<uint, FundData> LoadFromContent(string content_)
			{
				if (_dataDic == null)
            	{
                	_dataDic = CSVUtil.ParseContent<uint, FundData>(content_, "k_quest_Id");
            	}
				
				return _dataDic;
			}
			/// <summary>
			/// 根据主键获取相对数据
			/// k_quest_Id
			/// </summary>
            public static FundData GetData(uint key)
			{
                // In CSV mode the first lookup loads the CSV, and unknown keys are not recorded
                // as misses.
                if (_dataDic == null)
				{
					 // In Lua mode this makes an empty cache rather than fetching the whole table,
					 // so rows arrive one per miss unless Load runs.
					 _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, FundData>();
				}

                if (_dataDic.ContainsKey(key))
                    return _dataDic[key];

                if (_emptyDatas != null && _emptyDatas.Contains(key))
                    return null;

				if (_luaConfigName != null)
				{
					// The uint key is cast to int, so keys above int.MaxValue wrap; for example,
					// 4294967295 becomes -1.
					object table = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
					if (table != null)
					{
						LuaInterface.LuaTable luaTable = table as LuaInterface.LuaTable;
						FundData value = GetDataFromLua(luaTable);
						// Cached under the row's own quest_Id, so a repeat GetData(key) hits the
						// cache only when the two match.
						_dataDic[value.quest_Id] = value;
						return value;
					}
					if (_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}
					_emptyDatas.Add(key);
				}
				
                return null;
			}
			/// <summary>
			/// 克隆
			/// </summary>
			/// <returns>The clone.</returns>
			public virtual FundData Clone()
			{
				// Shallow copy; every field is an int or uint, so the copy shares nothing with the
				// cached record.
				return MemberwiseClone() as FundData;
			}
			#endregion
		}
}
