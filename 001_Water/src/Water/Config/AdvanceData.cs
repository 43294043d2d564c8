/*
 * Holds one row of an advance stat table per instance, keyed by Adv_Id, and keeps all rows in a
 * static cache filled from either a CSV file or a Lua config. While _luaConfigName is null, Load
 * and GetData parse config/Advance once. After linkLuaConfig names a Lua table, Load bulk-loads
 * every row from it, while GetData fetches rows one key at a time and remembers keys Lua did not
 * have. Load, LoadFromContent and GetData share _dataDic, so whichever fills it first decides what
 * the others return until linkLuaConfig clears it.
 */
namespace Water.Config
{
	using GameBase.Util;
	using System;
	using System.Collections.Generic;

	public class AdvanceData
	{
		/// <summary>
		/// Shared row cache keyed by Adv_Id; null means nothing is loaded yet, and each loader only
		/// fills it while it is null.
		/// </summary>
		private static Dictionary<uint, AdvanceData> _dataDic = null;
		/// <summary>
		/// Keys that Lua returned nothing for; only filled in Lua mode and stays null until the
		/// first miss, so repeated misses skip the Lua call.
		/// </summary>
		private static List<uint> _emptyDatas;
		/// <summary>
		/// Null selects CSV mode; any other value selects Lua mode and is the table name passed to
		/// the Lua config functions.
		/// </summary>
		private static string _luaConfigName;
		/// <summary>
		/// Set after one bulk Lua load so that Load does not call getConfigTable again until
		/// linkLuaConfig resets it.
		/// </summary>
		private static bool loadedFromLua;
		/// <summary>
		/// Column prefixes give the parsed type: i_ int, f_ float, k_ the uint key column that Load
		/// and LoadFromContent pass to CSVUtil; Id is a plain column, not the key.
		/// </summary>
		[CSVElement("i_Id")]
		public int Id;
		[CSVElement("k_Adv_Id")]
		public uint Adv_Id;
		[CSVElement("f_Adv_Att")]
		public float Adv_Att;
		[CSVElement("f_Adv_Pdef")]
		public float Adv_Pdef;
		[CSVElement("f_Adv_Mdef")]
		public float Adv_Mdef;
		[CSVElement("f_Adv_Hp")]
		public float Adv_Hp;
		/// <summary>
		/// The four base stats above repeat here as sixteen numbered groups; each group member is
		/// its own column, so adding a group needs a field, its attribute and a matching read in
		/// GetDataFromLua.
		/// </summary>
		[CSVElement("f_Adv_Att1")]
		public float Adv_Att1;
		[CSVElement("f_Adv_PDef1")]
		public float Adv_PDef1;
		[CSVElement("f_Adv_MDef1")]
		public float Adv_MDef1;
		[CSVElement("f_Adv_Hp1")]
		public float Adv_Hp1;
		[CSVElement("f_Adv_Att2")]
		public float Adv_Att2;
		[CSVElement("f_Adv_PDef2")]
		public float Adv_PDef2;
		[CSVElement("f_Adv_MDef2")]
		public float Adv_MDef2;
		[CSVElement("f_Adv_Hp2")]
		public float Adv_Hp2;
		[CSVElement("f_Adv_Att3")]
		public float Adv_Att3;
		[CSVElement("f_Adv_PDef3")]
		public float Adv_PDef3;
		[CSVElement("f_Adv_MDef3")]
		public float Adv_MDef3;
		[CSVElement("f_Adv_Hp3")]
		public float Adv_Hp3;
		[CSVElement("f_Adv_Att4")]
		public float Adv_Att4;
		[CSVElement("f_Adv_PDef4")]
		public float Adv_PDef4;
		[CSVElement("f_Adv_MDef4")]
		public float Adv_MDef4;
		[CSVElement("f_Adv_Hp4")]
		public float Adv_Hp4;
		[CSVElement("f_Adv_Att5")]
		public float Adv_Att5;
		[CSVElement("f_Adv_PDef5")]
		public float Adv_PDef5;
		[CSVElement("f_Adv_MDef5")]
		public float Adv_MDef5;
		[CSVElement("f_Adv_Hp5")]
		public float Adv_Hp5;
		[CSVElement("f_Adv_Att6")]
		public float Adv_Att6;
		[CSVElement("f_Adv_PDef6")]
		public float Adv_PDef6;
		[CSVElement("f_Adv_MDef6")]
		public float Adv_MDef6;
		[CSVElement("f_Adv_Hp6")]
		public float Adv_Hp6;
		[CSVElement("f_Adv_Att7")]
		public float Adv_Att7;
		[CSVElement("f_Adv_PDef7")]
		public float Adv_PDef7;
		[CSVElement("f_Adv_MDef7")]
		public float Adv_MDef7;
		[CSVElement("f_Adv_Hp7")]
		public float Adv_Hp7;
		[CSVElement("f_Adv_Att8")]
		public float Adv_Att8;
		[CSVElement("f_Adv_PDef8")]
		public float Adv_PDef8;
		[CSVElement("f_Adv_MDef8")]
		public float Adv_MDef8;
		[CSVElement("f_Adv_Hp8")]
		public float Adv_Hp8;
		[CSVElement("f_Adv_Att9")]
		public float Adv_Att9;
		[CSVElement("f_Adv_PDef9")]
		public float Adv_PDef9;
		[CSVElement("f_Adv_MDef9")]
		public float Adv_MDef9;
		[CSVElement("f_Adv_Hp9")]
		public float Adv_Hp9;
		[CSVElement("f_Adv_Att10")]
		public float Adv_Att10;
		[CSVElement("f_Adv_PDef10")]
		public float Adv_PDef10;
		[CSVElement("f_Adv_MDef10")]
		public float Adv_MDef10;
		[CSVElement("f_Adv_Hp10")]
		public float Adv_Hp10;
		[CSVElement("f_Adv_Att11")]
		public float Adv_Att11;
		[CSVElement("f_Adv_PDef11")]
		public float Adv_PDef11;
		[CSVElement("f_Adv_MDef11")]
		public float Adv_MDef11;
		[CSVElement("f_Adv_Hp11")]
		public float Adv_Hp11;
		[CSVElement("f_Adv_Att12")]
		public float Adv_Att12;
		[CSVElement("f_Adv_PDef12")]
		public float Adv_PDef12;
		[CSVElement("f_Adv_MDef12")]
		public float Adv_MDef12;
		[CSVElement("f_Adv_Hp12")]
		public float Adv_Hp12;
		[CSVElement("f_Adv_Att13")]
		public float Adv_Att13;
		[CSVElement("f_Adv_PDef13")]
		public float Adv_PDef13;
		[CSVElement("f_Adv_MDef13")]
		public float Adv_MDef13;
		[CSVElement("f_Adv_Hp13")]
		public float Adv_Hp13;
		[CSVElement("f_Adv_Att14")]
		public float Adv_Att14;
		[CSVElement("f_Adv_PDef14")]
		public float Adv_PDef14;
		[CSVElement("f_Adv_MDef14")]
		public float Adv_MDef14;
		[CSVElement("f_Adv_Hp14")]
		public float Adv_Hp14;
		[CSVElement("f_Adv_Att15")]
		public float Adv_Att15;
		[CSVElement("f_Adv_PDef15")]
		public float Adv_PDef15;
		[CSVElement("f_Adv_MDef15")]
		public float Adv_MDef15;
		[CSVElement("f_Adv_Hp15")]
		public float Adv_Hp15;
		[CSVElement("f_Adv_Att16")]
		public float Adv_Att16;
		[CSVElement("f_Adv_PDef16")]
		public float Adv_PDef16;
		[CSVElement("f_Adv_MDef16")]
		public float Adv_MDef16;
		[CSVElement("f_Adv_Hp16")]
		public float Adv_Hp16;
		[CSVElement("i_AttVar")]
		public int AttVar;
		[CSVElement("i_PDefVar")]
		public int PDefVar;
		[CSVElement("i_MDefVar")]
		public int MDefVar;
		[CSVElement("i_HpVar")]
		public int HpVar;

		public AdvanceData()
		{
		}

		/// <summary>
		/// Clearing the cache, the loaded flag and the miss list forces the next Load or GetData to
		/// read from the new source; passing null switches back to the CSV file.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		/// <summary>
		/// Lua keys are the CSV column names without their type prefix and with the same case, e.g.
		/// column f_Adv_Pdef is read as "Adv_Pdef" while f_Adv_PDef1 is read as "Adv_PDef1".
		/// </summary>
		private static AdvanceData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			return new AdvanceData { 
				Id = t_.getIntSelfField("Id"),
				Adv_Id = t_.getUIntSelfField("Adv_Id"),
				Adv_Att = t_.getFloatSelfField("Adv_Att"),
				Adv_Pdef = t_.getFloatSelfField("Adv_Pdef"),
				Adv_Mdef = t_.getFloatSelfField("Adv_Mdef"),
				Adv_Hp = t_.getFloatSelfField("Adv_Hp"),
				Adv_Att1 = t_.getFloatSelfField("Adv_Att1"),
				Adv_PDef1 = t_.getFloatSelfField("Adv_PDef1"),
				Adv_MDef1 = t_.getFloatSelfField("Adv_MDef1"),
				Adv_Hp1 = t_.getFloatSelfField("Adv_Hp1"),
				Adv_Att2 = t_.getFloatSelfField("Adv_Att2"),
				Adv_PDef2 = t_.getFloatSelfField("Adv_PDef2"),
				Adv_MDef2 = t_.getFloatSelfField("Adv_MDef2"),
				Adv_Hp2 = t_.getFloatSelfField("Adv_Hp2"),
				Adv_Att3 = t_.getFloatSelfField("Adv_Att3"),
				Adv_PDef3 = t_.getFloatSelfField("Adv_PDef3"),
				Adv_MDef3 = t_.getFloatSelfField("Adv_MDef3"),
				Adv_Hp3 = t_.getFloatSelfField("Adv_Hp3"),
				Adv_Att4 = t_.getFloatSelfField("Adv_Att4"),
				Adv_PDef4 = t_.getFloatSelfField("Adv_PDef4"),
				Adv_MDef4 = t_.getFloatSelfField("Adv_MDef4"),
				Adv_Hp4 = t_.getFloatSelfField("Adv_Hp4"),
				Adv_Att5 = t_.getFloatSelfField("Adv_Att5"),
				Adv_PDef5 = t_.getFloatSelfField("Adv_PDef5"),
				Adv_MDef5 = t_.getFloatSelfField("Adv_MDef5"),
				Adv_Hp5 = t_.getFloatSelfField("Adv_Hp5"),
				Adv_Att6 = t_.getFloatSelfField("Adv_Att6"),
				Adv_PDef6 = t_.getFloatSelfField("Adv_PDef6"),
				Adv_MDef6 = t_.getFloatSelfField("Adv_MDef6"),
				Adv_Hp6 = t_.getFloatSelfField("Adv_Hp6"),
				Adv_Att7 = t_.getFloatSelfField("Adv_Att7"),
				Adv_PDef7 = t_.getFloatSelfField("Adv_PDef7"),
				Adv_MDef7 = t_.getFloatSelfField("Adv_MDef7"),
				Adv_Hp7 = t_.getFloatSelfField("Adv_Hp7"),
				Adv_Att8 = t_.getFloatSelfField("Adv_Att8"),
				Adv_PDef8 = t_.getFloatSelfField("Adv_PDef8"),
				Adv_MDef8 = t_.getFloatSelfField("Adv_MDef8"),
				Adv_Hp8 = t_.getFloatSelfField("Adv_Hp8"),
				Adv_Att9 = t_.getFloatSelfField("Adv_Att9"),
				Adv_PDef9 = t_.getFloatSelfField("Adv_PDef9"),
				Adv_MDef9 = t_.getFloatSelfField("Adv_MDef9"),
				Adv_Hp9 = t_.getFloatSelfField("Adv_Hp9"),
				Adv_Att10 = t_.getFloatSelfField("Adv_Att10"),
				Adv_PDef10 = t_.getFloatSelfField("Adv_PDef10"),
				Adv_MDef10 = t_.getFloatSelfField("Adv_MDef10"),
				Adv_Hp10 = t_.getFloatSelfField("Adv_Hp10"),
				Adv_Att11 = t_.getFloatSelfField("Adv_Att11"),
				Adv_PDef11 = t_.getFloatSelfField("Adv_PDef11"),
				Adv_MDef11 = t_.getFloatSelfField("Adv_MDef11"),
				Adv_Hp11 = t_.getFloatSelfField("Adv_Hp11"),
				Adv_Att12 = t_.getFloatSelfField("Adv_Att12"),
				Adv_PDef12 = t_.getFloatSelfField("Adv_PDef12"),
				Adv_MDef12 = t_.getFloatSelfField("Adv_MDef12"),
				Adv_Hp12 = t_.getFloatSelfField("Adv_Hp12"),
				Adv_Att13 = t_.getFloatSelfField("Adv_Att13"),
				Adv_PDef13 = t_.getFloatSelfField("Adv_PDef13"),
				Adv_MDef13 = t_.getFloatSelfField("Adv_MDef13"),
				Adv_Hp13 = t_.getFloatSelfField("Adv_Hp13"),
				Adv_Att14 = t_.getFloatSelfField("Adv_Att14"),
				Adv_PDef14 = t_.getFloatSelfField("Adv_PDef14"),
				Adv_MDef14 = t_.getFloatSelfField("Adv_MDef14"),
				Adv_Hp14 = t_.getFloatSelfField("Adv_Hp14"),
				Adv_Att15 = t_.getFloatSelfField("Adv_Att15"),
				Adv_PDef15 = t_.getFloatSelfField("Adv_PDef15"),
				Adv_MDef15 = t_.getFloatSelfField("Adv_MDef15"),
				Adv_Hp15 = t_.getFloatSelfField("Adv_Hp15"),
				Adv_Att16 = t_.getFloatSelfField("Adv_Att16"),
				Adv_PDef16 = t_.getFloatSelfField("Adv_PDef16"),
				Adv_MDef16 = t_.getFloatSelfField("Adv_MDef16"),
				Adv_Hp16 = t_.getFloatSelfField("Adv_Hp16"),
				AttVar = t_.getIntSelfField("AttVar"),
				PDefVar = t_.getIntSelfField("PDefVar"),
				MDefVar = t_.getIntSelfField("MDefVar"),
				HpVar = t_.getIntSelfField("HpVar")
			 };
		}

		/// <summary>
		/// Returns the whole cache: in CSV mode the parsed file, in Lua mode every row from the
		/// named table plus any rows GetData already fetched.
		/// </summary>
		public static Dictionary<uint, AdvanceData> Load()
		{
			if (_luaConfigName == null)
			{
				// Parses the CSV only while the cache is null.
				if (((Dictionary<uint, AdvanceData>) _dataDic) == null)
				{
					_dataDic = CSVUtil.Parse<uint, AdvanceData>("config/Advance", "k_Adv_Id");
				}
			}
			else if (!loadedFromLua)
			{
				if (((Dictionary<uint, AdvanceData>) _dataDic) == null)
				{
					_dataDic = new Dictionary<uint, AdvanceData>();
				}
				// Asks Lua for the entire table at once; its list values are enumerated and each
				// is converted as a row table.
				object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", (string) _luaConfigName);
				if (obj2 != null)
				{
					LuaInterface.LuaTable table = obj2 as LuaInterface.LuaTable;
					System.Collections.IEnumerator enumerator = ((System.Collections.IEnumerable) table.ListValues).GetEnumerator();
					while (enumerator.MoveNext())
					{
						AdvanceData data = GetDataFromLua(enumerator.Current as LuaInterface.LuaTable);
						// The indexer overwrites instead of throwing, so a duplicate Adv_Id keeps
						// the last row seen and replaces any copy GetData cached earlier.
						_dataDic[data.Adv_Id] = data;
					}
				}
				// Set even when Lua returned no table, so a missing table is not asked for again
				// and the cache stays empty but non-null.
				loadedFromLua = true;
			}
			return _dataDic;
		}

		/// <summary>
		/// The content string is parsed only while the cache is null; otherwise it is ignored and
		/// the existing cache is returned. loadedFromLua is untouched, so in Lua mode a later Load
		/// still merges Lua rows over these.
		/// </summary>
		public static Dictionary<uint, AdvanceData> LoadFromContent(string content_)
		{
			if (((Dictionary<uint, AdvanceData>) _dataDic) == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, AdvanceData>(content_, "k_Adv_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Looks up one row: cache first, then the miss list, then, in Lua mode only, a
		/// single-entry Lua query; returns null when the row is absent.
		/// </summary>
		public static AdvanceData GetData(uint key)
		{
			if (((Dictionary<uint, AdvanceData>) _dataDic) == null)
			{
				// In Lua mode the cache starts empty rather than bulk-loaded, so rows arrive one
				// key at a time unless Load is called.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, AdvanceData>();
			}
			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}
			if ((((List<uint>) _emptyDatas) != null) && _emptyDatas.Contains(key))
			{
				return null;
			}
			if (_luaConfigName != null)
			{
				// The uint key is cast to int; in the default unchecked context values above
				// int.MaxValue wrap, e.g. 4294967295 becomes -1.
				object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", (string) _luaConfigName, (int) key);
				if (obj2 != null)
				{
					LuaInterface.LuaTable data = obj2 as LuaInterface.LuaTable;
					AdvanceData data2 = GetDataFromLua(data);
					// Stored under the row's own Adv_Id, so a later GetData with the same key is
					// served from the cache when the two match.
					_dataDic[data2.Adv_Id] = data2;
					return data2;
				}
				if (((List<uint>) _emptyDatas) == null)
				{
					_emptyDatas = new List<uint>();
				}
				// Only Lua misses are recorded; in CSV mode an absent key just returns null after
				// the dictionary check.
				_emptyDatas.Add(key);
			}
			return null;
		}

		/// <summary>
		/// Every field is an int, uint or float, so the shallow copy shares nothing with the cached
		/// row and can be changed freely.
		/// </summary>
		public virtual AdvanceData Clone()
		{
			return (base.MemberwiseClone() as AdvanceData);
		}
	}
}
