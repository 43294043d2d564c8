/*
 * Builds StarUpData records, keyed by Hero_Id, and caches them in a static dictionary that every
 * caller shares. By default the rows come from the CSV resource config/StarUp. After linkLuaConfig
 * names a Lua config, they come from gameConfig.getConfigTable, which Load reads whole, or from
 * gameConfig.getConfigEntry, which GetData reads one key at a time. Both Lua paths go through
 * GetDataFromLua to copy each named field, and GetData remembers keys Lua had no entry for.
 * linkLuaConfig resets the cache, the load flag and the miss list together, so it must be called
 * before lookups against a new source.
 */
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
		public class StarUpData
		{
			#region CSV配置
			// (auto gen)
			[CSVElement("i_Id")]

			public int Id;
			/// <summary>
			/// Hero_Id, not Id, is the key: CSV parsing uses column k_Hero_Id and both Lua paths
			/// index by this field, so the Lua paths keep only the last row for a repeated Hero_Id.
			/// </summary>
			[CSVElement("k_Hero_Id")]

			public uint Hero_Id;
			/// <summary>
			/// The twenty-six numbered Prop, Times and StarUpNum columns are all strings; this
			/// class stores them as read and never parses or checks their contents.
			/// </summary>
			[CSVElement("s_Prop1")]

			public string Prop1;
			[CSVElement("s_Times1")]

			public string Times1;
			[CSVElement("s_StarUpNum1")]

			public string StarUpNum1;
			[CSVElement("s_Prop2")]

			public string Prop2;
			[CSVElement("s_Times2")]

			public string Times2;
			[CSVElement("s_StarUpNum2")]

			public string StarUpNum2;
			[CSVElement("s_Prop3")]

			public string Prop3;
			[CSVElement("s_Times3")]

			public string Times3;
			[CSVElement("s_StarUpNum3")]

			public string StarUpNum3;
			[CSVElement("s_Prop4")]

			public string Prop4;
			[CSVElement("s_Times4")]

			public string Times4;
			[CSVElement("s_StarUpNum4")]

			public string StarUpNum4;
			[CSVElement("s_Prop5")]

			public string Prop5;
			[CSVElement("s_Times5")]

			public string Times5;
			[CSVElement("s_StarUpNum5")]

			public string StarUpNum5;
			[CSVElement("s_Prop6")]

			public string Prop6;
			[CSVElement("s_Times6")]

			public string Times6;
			[CSVElement("s_StarUpNum6")]

			public string StarUpNum6;
			[CSVElement("s_Prop7")]

			public string Prop7;
			[CSVElement("s_Times7")]

			public string Times7;
			[CSVElement("s_StarUpNum7")]

			public string StarUpNum7;
			[CSVElement("s_Prop8")]

			public string Prop8;
			[CSVElement("s_Times8")]

			public string Times8;
			[CSVElement("s_StarUpNum8")]

			public string StarUpNum8;
			[CSVElement("s_Prop9")]

			public string Prop9;
			[CSVElement("s_Times9")]

			public string Times9;
			[CSVElement("s_StarUpNum9")]

			public string StarUpNum9;
			[CSVElement("s_Prop10")]

			public string Prop10;
			[CSVElement("s_Times10")]

			public string Times10;
			[CSVElement("s_StarUpNum10")]

			public string StarUpNum10;
			[CSVElement("s_Prop11")]

			public string Prop11;
			[CSVElement("s_Times11")]

			public string Times11;
			[CSVElement("s_StarUpNum11")]

			public string StarUpNum11;
			[CSVElement("s_Prop12")]

			public string Prop12;
			[CSVElement("s_Times12")]

			public string Times12;
			[CSVElement("s_StarUpNum12")]

			public string StarUpNum12;
			[CSVElement("s_Prop13")]

			public string Prop13;
			[CSVElement("s_Times13")]

			public string Times13;
			[CSVElement("s_StarUpNum13")]

			public string StarUpNum13;
			[CSVElement("s_Prop14")]

			public string Prop14;
			[CSVElement("s_Times14")]

			public string Times14;
			[CSVElement("s_StarUpNum14")]

			public string StarUpNum14;
			[CSVElement("s_Prop15")]

			public string Prop15;
			[CSVElement("s_Times15")]

			public string Times15;
			[CSVElement("s_StarUpNum15")]

			public string StarUpNum15;
			[CSVElement("s_Prop16")]

			public string Prop16;
			[CSVElement("s_Times16")]

			public string Times16;
			[CSVElement("s_StarUpNum16")]

			public string StarUpNum16;
			[CSVElement("s_Prop17")]

			public string Prop17;
			[CSVElement("s_Times17")]

			public string Times17;
			[CSVElement("s_StarUpNum17")]

			public string StarUpNum17;
			[CSVElement("s_Prop18")]

			public string Prop18;
			[CSVElement("s_Times18")]

			public string Times18;
			[CSVElement("s_StarUpNum18")]

			public string StarUpNum18;
			[CSVElement("s_Prop19")]

			public string Prop19;
			[CSVElement("s_Times19")]

			public string Times19;
			[CSVElement("s_StarUpNum19")]

			public string StarUpNum19;
			[CSVElement("s_Prop20")]

			public string Prop20;
			[CSVElement("s_Times20")]

			public string Times20;
			[CSVElement("s_StarUpNum20")]

			public string StarUpNum20;
			[CSVElement("s_Prop21")]

			public string Prop21;
			[CSVElement("s_Times21")]

			public string Times21;
			[CSVElement("s_StarUpNum21")]

			public string StarUpNum21;
			[CSVElement("s_Prop22")]

			public string Prop22;
			[CSVElement("s_Times22")]

			public string Times22;
			[CSVElement("s_StarUpNum22")]

			public string StarUpNum22;
			[CSVElement("s_Prop23")]

			public string Prop23;
			[CSVElement("s_Times23")]

			public string Times23;
			[CSVElement("s_StarUpNum23")]

			public string StarUpNum23;
			[CSVElement("s_Prop24")]

			public string Prop24;
			[CSVElement("s_Times24")]

			public string Times24;
			[CSVElement("s_StarUpNum24")]

			public string StarUpNum24;
			[CSVElement("s_Prop25")]

			public string Prop25;
			[CSVElement("s_Times25")]

			public string Times25;
			[CSVElement("s_StarUpNum25")]

			public string StarUpNum25;
			[CSVElement("s_Prop26")]

			public string Prop26;
			[CSVElement("s_Times26")]

			public string Times26;
			[CSVElement("s_StarUpNum26")]

			public string StarUpNum26;
			/// <summary>
			/// Five StarLevel and StarTalent pairs follow as ints, read with the i_ prefix from CSV
			/// and under bare names from Lua.
			/// </summary>
			[CSVElement("i_StarLevel1")]

			public int StarLevel1;
			[CSVElement("i_StarTalent1")]

			public int StarTalent1;
			[CSVElement("i_StarLevel2")]

			public int StarLevel2;
			[CSVElement("i_StarTalent2")]

			public int StarTalent2;
			[CSVElement("i_StarLevel3")]

			public int StarLevel3;
			[CSVElement("i_StarTalent3")]

			public int StarTalent3;
			[CSVElement("i_StarLevel4")]

			public int StarLevel4;
			[CSVElement("i_StarTalent4")]

			public int StarTalent4;
			[CSVElement("i_StarLevel5")]

			public int StarLevel5;
			[CSVElement("i_StarTalent5")]

			public int StarTalent5;
			#endregion
			/// <summary>
			/// Lua-only record of keys getConfigEntry returned null for. GetData checks it before
			/// calling Lua, and it grows by one entry per distinct missing key.
			/// </summary>
			private static List<uint> _emptyDatas = null;

			/// <summary>
			/// When null, Load and GetData read the CSV; when set, they query Lua with this name.
			/// </summary>
			private static string _luaConfigName = null;
			/// <summary>
			/// Marks that Load has merged the full Lua table once since the last link, even if that
			/// table was null.
			/// </summary>
			private static bool loadedFromLua = false;
			
			/// <summary>
			/// Setting null switches back to CSV mode; any previously cached rows, from either
			/// source, are dropped rather than reused.
			/// </summary>
			public static void linkLuaConfig(string luaConfigName_)
			{
				_luaConfigName = luaConfigName_;
				_dataDic = null;
				loadedFromLua = false;
				_emptyDatas = null;
			}
			
			#region 加载读取
			/// <summary>
			/// Lua rows carry the field names without the s_, i_ or k_ prefixes used by the CSV
			/// headers, so renaming a field means updating both this map and the CSVElement
			/// attribute.
			/// </summary>
			private static StarUpData GetDataFromLua(LuaInterface.LuaTable t_)
			{
				return new StarUpData()
				{
            Id = t_.getIntSelfField("Id"),
            Hero_Id = t_.getUIntSelfField("Hero_Id"),
            Prop1 = t_.getStringSelfField("Prop1"),
            Times1 = t_.getStringSelfField("Times1"),
            StarUpNum1 = t_.getStringSelfField("StarUpNum1"),
            Prop2 = t_.getStringSelfField("Prop2"),
            Times2 = t_.getStringSelfField("Times2"),
            StarUpNum2 = t_.getStringSelfField("StarUpNum2"),
            Prop3 = t_.getStringSelfField("Prop3"),
            Times3 = t_.getStringSelfField("Times3"),
            StarUpNum3 = t_.getStringSelfField("StarUpNum3"),
            Prop4 = t_.getStringSelfField("Prop4"),
            Times4 = t_.getStringSelfField("Times4"),
            StarUpNum4 = t_.getStringSelfField("StarUpNum4"),
            Prop5 = t_.getStringSelfField("Prop5"),
            Times5 = t_.getStringSelfField("Times5"),
            StarUpNum5 = t_.getStringSelfField("StarUpNum5"),
            Prop6 = t_.getStringSelfField("Prop6"),
            Times6 = t_.getStringSelfField("Times6"),
            StarUpNum6 = t_.getStringSelfField("StarUpNum6"),
            Prop7 = t_.getStringSelfField("Prop7"),
            Times7 = t_.getStringSelfField("Times7"),
            StarUpNum7 = t_.getStringSelfField("StarUpNum7"),
            Prop8 = t_.getStringSelfField("Prop8"),
            Times8 = t_.getStringSelfField("Times8"),
            StarUpNum8 = t_.getStringSelfField("StarUpNum8"),
            Prop9 = t_.getStringSelfField("Prop9"),
            Times9 = t_.getStringSelfField("Times9"),
            StarUpNum9 = t_.getStringSelfField("StarUpNum9"),
            Prop10 = t_.getStringSelfField("Prop10"),
            Times10 = t_.getStringSelfField("Times10"),
            StarUpNum10 = t_.getStringSelfField("StarUpNum10"),
            Prop11 = t_.getStringSelfField("Prop11"),
            Times11 = t_.getStringSelfField("Times11"),
            StarUpNum11 = t_.getStringSelfField("StarUpNum11"),
            Prop12 = t_.getStringSelfField("Prop12"),
            Times12 = t_.getStringSelfField("Times12"),
            StarUpNum12 = t_.getStringSelfField("StarUpNum12"),
            Prop13 = t_.getStringSelfField("Prop13"),
            Times13 = t_.getStringSelfField("Times13"),
            StarUpNum13 = t_.getStringSelfField("StarUpNum13"),
            Prop14 = t_.getStringSelfField("Prop14"),
            Times14 = t_.getStringSelfField("Times14"),
            StarUpNum14 = t_.getStringSelfField("StarUpNum14"),
            Prop15 = t_.getStringSelfField("Prop15"),
            Times15 = t_.getStringSelfField("Times15"),
            StarUpNum15 = t_.getStringSelfField("StarUpNum15"),
            Prop16 = t_.getStringSelfField("Prop16"),
            Times16 = t_.getStringSelfField("Times16"),
            StarUpNum16 = t_.getStringSelfField("StarUpNum16"),
            Prop17 = t_.getStringSelfField("Prop17"),
            Times17 = t_.getStringSelfField("Times17"),
            StarUpNum17 = t_.getStringSelfField("StarUpNum17"),
            Prop18 = t_.getStringSelfField("Prop18"),
            Times18 = t_.getStringSelfField("Times18"),
            StarUpNum18 = t_.getStringSelfField("StarUpNum18"),
            Prop19 = t_.getStringSelfField("Prop19"),
            Times19 = t_.getStringSelfField("Times19"),
            StarUpNum19 = t_.getStringSelfField("StarUpNum19"),
            Prop20 = t_.getStringSelfField("Prop20"),
            Times20 = t_.getStringSelfField("Times20"),
            StarUpNum20 = t_.getStringSelfField("StarUpNum20"),
            Prop21 = t_.getStringSelfField("Prop21"),
            Times21 = t_.getStringSelfField("Times21"),
            StarUpNum21 = t_.getStringSelfField("StarUpNum21"),
            Prop22 = t_.getStringSelfField("Prop22"),
            Times22 = t_.getStringSelfField("Times22"),
            StarUpNum22 = t_.getStringSelfField("StarUpNum22"),
            Prop23 = t_.getStringSelfField("Prop23"),
            Times23 = t_.getStringSelfField("Times23"),
            StarUpNum23 = t_.getStringSelfField("StarUpNum23"),
            Prop24 = t_.getStringSelfField("Prop24"),
            Times24 = t_.getStringSelfField("Times24"),
            StarUpNum24 = t_.getStringSelfField("StarUpNum24"),
            Prop25 = t_.getStringSelfField("Prop25"),
            Times25 = t_.getStringSelfField("Times25"),
            StarUpNum25 = t_.getStringSelfField("StarUpNum25"),
            Prop26 = t_.getStringSelfField("Prop26"),
            Times26 = t_.getStringSelfField("Times26"),
            StarUpNum26 = t_.getStringSelfField("StarUpNum26"),
            StarLevel1 = t_.getIntSelfField("StarLevel1"),
            StarTalent1 = t_.getIntSelfField("StarTalent1"),
            StarLevel2 = t_.getIntSelfField("StarLevel2"),
            StarTalent2 = t_.getIntSelfField("StarTalent2"),
            StarLevel3 = t_.getIntSelfField("StarLevel3"),
            StarTalent3 = t_.getIntSelfField("StarTalent3"),
            StarLevel4 = t_.getIntSelfField("StarLevel4"),
            StarTalent4 = t_.getIntSelfField("StarTalent4"),
            StarLevel5 = t_.getIntSelfField("StarLevel5"),
            StarTalent5 = t_.getIntSelfField("StarTalent5"),
				};
			}
			/// <summary>
			/// Null until the first Load, LoadFromContent or GetData after startup or after
			/// linkLuaConfig.
			/// </summary>
			private static Dictionary<uint, StarUpData> _dataDic = null;
			/// <summary>
			/// 加载全部数据
			/// </summary>
			/// <returns>The load.</returns>
			public static Dictionary<uint, StarUpData> Load()
			{
				// The mode is read from _luaConfigName on every call; it is linkLuaConfig nulling
				// the cache that keeps CSV rows out of a later Lua merge.
				if (_luaConfigName == null)
				{
					if (_dataDic == null)
                	{
                    	// CSV mode parses the resource once, and later Load calls return the same
                    	// dictionary instance.
                    	_dataDic = CSVUtil.Parse<uint, StarUpData>("config/StarUp", "k_Hero_Id");
                	}
				}
				else
				{
					if (loadedFromLua == false)
					{
						// The dictionary may already hold rows from single GetData lookups; it is
						// reused so that those rows stay.
						if (_dataDic == null)
						{
							_dataDic = new Dictionary<uint, StarUpData>();
						}
						// If this returns null, the cache keeps only those earlier rows, and
						// loadedFromLua is still set, so the table is not requested again.
						object table = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
						if (table != null)
						{
							LuaInterface.LuaTable luaTable = table as LuaInterface.LuaTable;
							// Each list value is cast to LuaTable by the foreach; the table's own
							// keys are not used, only each row's Hero_Id field.
							foreach (LuaInterface.LuaTable t in luaTable.ListValues)
							{
								StarUpData value = GetDataFromLua(t);
								// Indexer assignment, so a later row with the same Hero_Id
								// replaces an earlier one instead of throwing.
								_dataDic[value.Hero_Id] = value;
							}
						}
						loadedFromLua = true;
					}
				}
				
				return _dataDic;
			}
			/// <summary>
			/// Lets a caller supply CSV text directly. It only takes effect while the cache is
			/// null, and then parses the text with the same k_Hero_Id key column.
			/// </summary>
			public static Dictionary<uint, StarUpData> LoadFromContent(string content_)
			{
				if (_dataDic == null)
            	{
                	_dataDic = CSVUtil.ParseContent<uint, StarUpData>(content_, "k_Hero_Id");
            	}
				
				return _dataDic;
			}
			/// <summary>
			/// 根据主键获取相对数据
			/// k_Hero_Id
			/// </summary>
            public static StarUpData GetData(uint key)
			{
                // Without a linked Lua config the first lookup loads the CSV, and misses are not
                // remembered.
                if (_dataDic == null)
				{
					 // In Lua mode the cache starts empty here instead of fetching the whole
					 // table, so each new key costs one getConfigEntry call.
					 _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, StarUpData>();
				}

                if (_dataDic.ContainsKey(key))
                    return _dataDic[key];

                // A recorded Lua miss returns null at once; this list is never filled in CSV mode,
                // so the check only matters after linkLuaConfig.
                if (_emptyDatas != null && _emptyDatas.Contains(key))
                    return null;

				if (_luaConfigName != null)
				{
					// The key is narrowed to int for the Lua call; for example, key 3000000000
					// reaches Lua as -1294967296.
					object table = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
					if (table != null)
					{
						LuaInterface.LuaTable luaTable = table as LuaInterface.LuaTable;
						StarUpData value = GetDataFromLua(luaTable);
						// Cached by the row's Hero_Id; if that differs from key, the next
						// GetData(key) calls Lua again.
						_dataDic[value.Hero_Id] = value;
						return value;
					}
					if (_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}
					// Only a null result is recorded, so one failed key does not block others.
					_emptyDatas.Add(key);
				}
				
                return null;
			}
			/// <summary>
			/// 克隆
			/// </summary>
			/// <returns>The clone.</returns>
			public virtual StarUpData Clone()
			{
				// Member-wise copy: the int fields are copied, and the string fields point to the
				// same immutable strings as the cached record.
				return MemberwiseClone() as StarUpData;
			}
			#endregion
		}
}
