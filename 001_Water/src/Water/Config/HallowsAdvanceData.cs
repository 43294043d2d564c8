/*
 * Holds one row of the hallows advance table and keeps every row in a static cache keyed by
 * Adv_Id. Rows come either from the CSV file config/HallowsAdvance, which CSVUtil parses through
 * the CSVElement column names, or, once linkLuaConfig has named a Lua config, from Lua tables that
 * GetDataFromLua copies field by field. Load fills the cache in bulk, LoadFromContent parses CSV
 * text that the caller supplies, and GetData serves single rows, fetching missing ones from Lua
 * one at a time and remembering keys Lua lacked. All three share _dataDic, so whichever runs first
 * decides what the cache holds until linkLuaConfig clears it.
 */
using System.Collections.Generic;
using System;
using GameBase.Util;

namespace Water.Config
{
	public class HallowsAdvanceData
	{
		/// <summary>
		/// Id is read from i_Id but is not the dictionary key; every loader keys rows by Adv_Id
		/// (column k_Adv_Id), and in the Lua path a later row with the same Adv_Id overwrites the
		/// earlier one.
		/// </summary>
		[CSVElement("i_Id")]
		public int Id;	// 显示用ID
		[CSVElement("k_Adv_Id")]
		public uint Adv_Id;	// 存数据库用ID
		/// <summary>
		/// The Adv_ float columns come in 17 groups, numbered 0 to 16 with group 0 unsuffixed, each
		/// holding Atk, PDef, MDef and Hp; adding a group means four fields here and four matching
		/// reads in GetDataFromLua.
		/// </summary>
		[CSVElement("f_Adv_Atk")]
		public float Adv_Atk;	// 0成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef")]
		public float Adv_PDef;	// 0成长系数物攻成长数值
		[CSVElement("f_Adv_MDef")]
		public float Adv_MDef;	// 0成长系数法攻成长数值
		[CSVElement("f_Adv_Hp")]
		public float Adv_Hp;	// 0成长系数HP成长数值
		[CSVElement("f_Adv_Atk1")]
		public float Adv_Atk1;	// 1成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef1")]
		public float Adv_PDef1;	// 1成长系数物攻成长数值
		[CSVElement("f_Adv_MDef1")]
		public float Adv_MDef1;	// 1成长系数法攻成长数值
		[CSVElement("f_Adv_Hp1")]
		public float Adv_Hp1;	// 1成长系数HP成长数值
		[CSVElement("f_Adv_Atk2")]
		public float Adv_Atk2;	// 2成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef2")]
		public float Adv_PDef2;	// 2成长系数物攻成长数值
		[CSVElement("f_Adv_MDef2")]
		public float Adv_MDef2;	// 2成长系数法攻成长数值
		[CSVElement("f_Adv_Hp2")]
		public float Adv_Hp2;	// 2成长系数HP成长数值
		[CSVElement("f_Adv_Atk3")]
		public float Adv_Atk3;	// 3成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef3")]
		public float Adv_PDef3;	// 3成长系数物攻成长数值
		[CSVElement("f_Adv_MDef3")]
		public float Adv_MDef3;	// 3成长系数法攻成长数值
		[CSVElement("f_Adv_Hp3")]
		public float Adv_Hp3;	// 3成长系数HP成长数值
		[CSVElement("f_Adv_Atk4")]
		public float Adv_Atk4;	// 4成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef4")]
		public float Adv_PDef4;	// 4成长系数物攻成长数值
		[CSVElement("f_Adv_MDef4")]
		public float Adv_MDef4;	// 4成长系数法攻成长数值
		[CSVElement("f_Adv_Hp4")]
		public float Adv_Hp4;	// 4成长系数HP成长数值
		[CSVElement("f_Adv_Atk5")]
		public float Adv_Atk5;	// 5成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef5")]
		public float Adv_PDef5;	// 5成长系数物攻成长数值
		[CSVElement("f_Adv_MDef5")]
		public float Adv_MDef5;	// 5成长系数法攻成长数值
		[CSVElement("f_Adv_Hp5")]
		public float Adv_Hp5;	// 5成长系数HP成长数值
		[CSVElement("f_Adv_Atk6")]
		public float Adv_Atk6;	// 6成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef6")]
		public float Adv_PDef6;	// 6成长系数物攻成长数值
		[CSVElement("f_Adv_MDef6")]
		public float Adv_MDef6;	// 6成长系数法攻成长数值
		[CSVElement("f_Adv_Hp6")]
		public float Adv_Hp6;	// 6成长系数HP成长数值
		[CSVElement("f_Adv_Atk7")]
		public float Adv_Atk7;	// 7成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef7")]
		public float Adv_PDef7;	// 7成长系数物攻成长数值
		[CSVElement("f_Adv_MDef7")]
		public float Adv_MDef7;	// 7成长系数法攻成长数值
		[CSVElement("f_Adv_Hp7")]
		public float Adv_Hp7;	// 7成长系数HP成长数值
		[CSVElement("f_Adv_Atk8")]
		public float Adv_Atk8;	// 8成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef8")]
		public float Adv_PDef8;	// 8成长系数物攻成长数值
		[CSVElement("f_Adv_MDef8")]
		public float Adv_MDef8;	// 8成长系数法攻成长数值
		[CSVElement("f_Adv_Hp8")]
		public float Adv_Hp8;	// 8成长系数HP成长数值
		[CSVElement("f_Adv_Atk9")]
		public float Adv_Atk9;	// 9成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef9")]
		public float Adv_PDef9;	// 9成长系数物攻成长数值
		[CSVElement("f_Adv_MDef9")]
		public float Adv_MDef9;	// 9成长系数法攻成长数值
		[CSVElement("f_Adv_Hp9")]
		public float Adv_Hp9;	// 9成长系数HP成长数值
		[CSVElement("f_Adv_Atk10")]
		public float Adv_Atk10;	// 10成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef10")]
		public float Adv_PDef10;	// 10成长系数物攻成长数值
		[CSVElement("f_Adv_MDef10")]
		public float Adv_MDef10;	// 10成长系数法攻成长数值
		[CSVElement("f_Adv_Hp10")]
		public float Adv_Hp10;	// 10成长系数HP成长数值
		[CSVElement("f_Adv_Atk11")]
		public float Adv_Atk11;	// 11成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef11")]
		public float Adv_PDef11;	// 11成长系数物攻成长数值
		[CSVElement("f_Adv_MDef11")]
		public float Adv_MDef11;	// 11成长系数法攻成长数值
		[CSVElement("f_Adv_Hp11")]
		public float Adv_Hp11;	// 11成长系数HP成长数值
		[CSVElement("f_Adv_Atk12")]
		public float Adv_Atk12;	// 12成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef12")]
		public float Adv_PDef12;	// 12成长系数物攻成长数值
		[CSVElement("f_Adv_MDef12")]
		public float Adv_MDef12;	// 12成长系数法攻成长数值
		[CSVElement("f_Adv_Hp12")]
		public float Adv_Hp12;	// 12成长系数HP成长数值
		[CSVElement("f_Adv_Atk13")]
		public float Adv_Atk13;	// 13成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef13")]
		public float Adv_PDef13;	// 13成长系数物攻成长数值
		[CSVElement("f_Adv_MDef13")]
		public float Adv_MDef13;	// 13成长系数法攻成长数值
		[CSVElement("f_Adv_Hp13")]
		public float Adv_Hp13;	// 13成长系数HP成长数值
		[CSVElement("f_Adv_Atk14")]
		public float Adv_Atk14;	// 14成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef14")]
		public float Adv_PDef14;	// 14成长系数物攻成长数值
		[CSVElement("f_Adv_MDef14")]
		public float Adv_MDef14;	// 14成长系数法攻成长数值
		[CSVElement("f_Adv_Hp14")]
		public float Adv_Hp14;	// 14成长系数HP成长数值
		[CSVElement("f_Adv_Atk15")]
		public float Adv_Atk15;	// 15成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef15")]
		public float Adv_PDef15;	// 15成长系数物攻成长数值
		[CSVElement("f_Adv_MDef15")]
		public float Adv_MDef15;	// 15成长系数法攻成长数值
		[CSVElement("f_Adv_Hp15")]
		public float Adv_Hp15;	// 15成长系数HP成长数值
		[CSVElement("f_Adv_Atk16")]
		public float Adv_Atk16;	// 16成长系数攻击力成长数值
		[CSVElement("f_Adv_PDef16")]
		public float Adv_PDef16;	// 16成长系数物攻成长数值
		[CSVElement("f_Adv_MDef16")]
		public float Adv_MDef16;	// 16成长系数法攻成长数值
		[CSVElement("f_Adv_Hp16")]
		public float Adv_Hp16;	// 16成长系数HP成长数值
		/// <summary>
		/// These four ints are stored exactly as read; nothing in this class combines them with the
		/// numbered Adv_ groups or with the Talent strings, which are likewise kept unsplit.
		/// </summary>
		[CSVElement("i_AttVar")]
		public int AttVar;	// 攻击成长系数
		[CSVElement("i_PDefVar")]
		public int PDefVar;	// 物防成长系数
		[CSVElement("i_MDefVar")]
		public int MDefVar;	// 魔防成长系数
		[CSVElement("i_HpVar")]
		public int HpVar;	// HP成长系数
		[CSVElement("s_Talent0")]
		public string Talent0;	// 0级就有的天赋列表
		[CSVElement("s_Talent1")]
		public string Talent1;	// 1级就有的天赋列表
		[CSVElement("s_Talent2")]
		public string Talent2;	// 2级就有的天赋列表
		[CSVElement("s_Talent3")]
		public string Talent3;	// 3级就有的天赋列表
		[CSVElement("s_Talent4")]
		public string Talent4;	// 4级就有的天赋列表
		[CSVElement("s_Talent5")]
		public string Talent5;	// 5级就有的天赋列表
		[CSVElement("s_Talent6")]
		public string Talent6;	// 6级就有的天赋列表
		[CSVElement("s_Talent7")]
		public string Talent7;	// 7级就有的天赋列表
		[CSVElement("s_Talent8")]
		public string Talent8;	// 8级就有的天赋列表
		[CSVElement("s_Talent9")]
		public string Talent9;	// 9级就有的天赋列表
		[CSVElement("s_Talent10")]
		public string Talent10;	// 10级就有的天赋列表
		[CSVElement("s_Talent11")]
		public string Talent11;	// 11级就有的天赋列表
		[CSVElement("s_Talent12")]
		public string Talent12;	// 12级就有的天赋列表
		[CSVElement("s_Talent13")]
		public string Talent13;	// 13级就有的天赋列表
		[CSVElement("s_Talent14")]
		public string Talent14;	// 14级就有的天赋列表
		[CSVElement("s_Talent15")]
		public string Talent15;	// 15级就有的天赋列表
		[CSVElement("s_Talent16")]
		public string Talent16;	// 16级就有的天赋列表

		#region 从CSV中读取数据
		
		/// <summary>
		/// Shared row cache keyed by Adv_Id; null means not yet built, and linkLuaConfig resets it
		/// to null so the next Load or GetData rebuilds it from the newly linked source.
		/// </summary>
		private static Dictionary<uint, HallowsAdvanceData> _dataDic = null;

		/// <summary>
		/// Keys Lua reported as absent, so GetData returns null for them without calling Lua again;
		/// only the Lua path adds to it, and List.Contains scans it linearly.
		/// </summary>
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		/// <summary>
		/// Becomes true once Load has requested the whole Lua table, even if Lua returned nothing,
		/// so Load does not request it again until linkLuaConfig clears the flag.
		/// </summary>
		private static bool loadedFromLua;

		/// <summary>
		/// Drops the cache, the bulk-load flag and the missing-key list together, so rows from the
		/// previous source never mix with the new one; passing null switches Load and GetData back
		/// to CSV on their next call.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		/// <summary>
		/// Reads each value under its C# field name rather than the prefixed CSV column (Adv_Atk,
		/// not f_Adv_Atk); a field added to the class but not read here keeps its default of 0 or
		/// null for Lua-loaded rows.
		/// </summary>
		private static HallowsAdvanceData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			HallowsAdvanceData data_ = new HallowsAdvanceData();
			data_.Id = t_.getIntSelfField("Id");
			data_.Adv_Id = t_.getUIntSelfField("Adv_Id");
			data_.Adv_Atk = t_.getFloatSelfField("Adv_Atk");
			data_.Adv_PDef = t_.getFloatSelfField("Adv_PDef");
			data_.Adv_MDef = t_.getFloatSelfField("Adv_MDef");
			data_.Adv_Hp = t_.getFloatSelfField("Adv_Hp");
			data_.Adv_Atk1 = t_.getFloatSelfField("Adv_Atk1");
			data_.Adv_PDef1 = t_.getFloatSelfField("Adv_PDef1");
			data_.Adv_MDef1 = t_.getFloatSelfField("Adv_MDef1");
			data_.Adv_Hp1 = t_.getFloatSelfField("Adv_Hp1");
			data_.Adv_Atk2 = t_.getFloatSelfField("Adv_Atk2");
			data_.Adv_PDef2 = t_.getFloatSelfField("Adv_PDef2");
			data_.Adv_MDef2 = t_.getFloatSelfField("Adv_MDef2");
			data_.Adv_Hp2 = t_.getFloatSelfField("Adv_Hp2");
			data_.Adv_Atk3 = t_.getFloatSelfField("Adv_Atk3");
			data_.Adv_PDef3 = t_.getFloatSelfField("Adv_PDef3");
			data_.Adv_MDef3 = t_.getFloatSelfField("Adv_MDef3");
			data_.Adv_Hp3 = t_.getFloatSelfField("Adv_Hp3");
			data_.Adv_Atk4 = t_.getFloatSelfField("Adv_Atk4");
			data_.Adv_PDef4 = t_.getFloatSelfField("Adv_PDef4");
			data_.Adv_MDef4 = t_.getFloatSelfField("Adv_MDef4");
			data_.Adv_Hp4 = t_.getFloatSelfField("Adv_Hp4");
			data_.Adv_Atk5 = t_.getFloatSelfField("Adv_Atk5");
			data_.Adv_PDef5 = t_.getFloatSelfField("Adv_PDef5");
			data_.Adv_MDef5 = t_.getFloatSelfField("Adv_MDef5");
			data_.Adv_Hp5 = t_.getFloatSelfField("Adv_Hp5");
			data_.Adv_Atk6 = t_.getFloatSelfField("Adv_Atk6");
			data_.Adv_PDef6 = t_.getFloatSelfField("Adv_PDef6");
			data_.Adv_MDef6 = t_.getFloatSelfField("Adv_MDef6");
			data_.Adv_Hp6 = t_.getFloatSelfField("Adv_Hp6");
			data_.Adv_Atk7 = t_.getFloatSelfField("Adv_Atk7");
			data_.Adv_PDef7 = t_.getFloatSelfField("Adv_PDef7");
			data_.Adv_MDef7 = t_.getFloatSelfField("Adv_MDef7");
			data_.Adv_Hp7 = t_.getFloatSelfField("Adv_Hp7");
			data_.Adv_Atk8 = t_.getFloatSelfField("Adv_Atk8");
			data_.Adv_PDef8 = t_.getFloatSelfField("Adv_PDef8");
			data_.Adv_MDef8 = t_.getFloatSelfField("Adv_MDef8");
			data_.Adv_Hp8 = t_.getFloatSelfField("Adv_Hp8");
			data_.Adv_Atk9 = t_.getFloatSelfField("Adv_Atk9");
			data_.Adv_PDef9 = t_.getFloatSelfField("Adv_PDef9");
			data_.Adv_MDef9 = t_.getFloatSelfField("Adv_MDef9");
			data_.Adv_Hp9 = t_.getFloatSelfField("Adv_Hp9");
			data_.Adv_Atk10 = t_.getFloatSelfField("Adv_Atk10");
			data_.Adv_PDef10 = t_.getFloatSelfField("Adv_PDef10");
			data_.Adv_MDef10 = t_.getFloatSelfField("Adv_MDef10");
			data_.Adv_Hp10 = t_.getFloatSelfField("Adv_Hp10");
			data_.Adv_Atk11 = t_.getFloatSelfField("Adv_Atk11");
			data_.Adv_PDef11 = t_.getFloatSelfField("Adv_PDef11");
			data_.Adv_MDef11 = t_.getFloatSelfField("Adv_MDef11");
			data_.Adv_Hp11 = t_.getFloatSelfField("Adv_Hp11");
			data_.Adv_Atk12 = t_.getFloatSelfField("Adv_Atk12");
			data_.Adv_PDef12 = t_.getFloatSelfField("Adv_PDef12");
			data_.Adv_MDef12 = t_.getFloatSelfField("Adv_MDef12");
			data_.Adv_Hp12 = t_.getFloatSelfField("Adv_Hp12");
			data_.Adv_Atk13 = t_.getFloatSelfField("Adv_Atk13");
			data_.Adv_PDef13 = t_.getFloatSelfField("Adv_PDef13");
			data_.Adv_MDef13 = t_.getFloatSelfField("Adv_MDef13");
			data_.Adv_Hp13 = t_.getFloatSelfField("Adv_Hp13");
			data_.Adv_Atk14 = t_.getFloatSelfField("Adv_Atk14");
			data_.Adv_PDef14 = t_.getFloatSelfField("Adv_PDef14");
			data_.Adv_MDef14 = t_.getFloatSelfField("Adv_MDef14");
			data_.Adv_Hp14 = t_.getFloatSelfField("Adv_Hp14");
			data_.Adv_Atk15 = t_.getFloatSelfField("Adv_Atk15");
			data_.Adv_PDef15 = t_.getFloatSelfField("Adv_PDef15");
			data_.Adv_MDef15 = t_.getFloatSelfField("Adv_MDef15");
			data_.Adv_Hp15 = t_.getFloatSelfField("Adv_Hp15");
			data_.Adv_Atk16 = t_.getFloatSelfField("Adv_Atk16");
			data_.Adv_PDef16 = t_.getFloatSelfField("Adv_PDef16");
			data_.Adv_MDef16 = t_.getFloatSelfField("Adv_MDef16");
			data_.Adv_Hp16 = t_.getFloatSelfField("Adv_Hp16");
			data_.AttVar = t_.getIntSelfField("AttVar");
			data_.PDefVar = t_.getIntSelfField("PDefVar");
			data_.MDefVar = t_.getIntSelfField("MDefVar");
			data_.HpVar = t_.getIntSelfField("HpVar");
			data_.Talent0 = t_.getStringSelfField("Talent0");
			data_.Talent1 = t_.getStringSelfField("Talent1");
			data_.Talent2 = t_.getStringSelfField("Talent2");
			data_.Talent3 = t_.getStringSelfField("Talent3");
			data_.Talent4 = t_.getStringSelfField("Talent4");
			data_.Talent5 = t_.getStringSelfField("Talent5");
			data_.Talent6 = t_.getStringSelfField("Talent6");
			data_.Talent7 = t_.getStringSelfField("Talent7");
			data_.Talent8 = t_.getStringSelfField("Talent8");
			data_.Talent9 = t_.getStringSelfField("Talent9");
			data_.Talent10 = t_.getStringSelfField("Talent10");
			data_.Talent11 = t_.getStringSelfField("Talent11");
			data_.Talent12 = t_.getStringSelfField("Talent12");
			data_.Talent13 = t_.getStringSelfField("Talent13");
			data_.Talent14 = t_.getStringSelfField("Talent14");
			data_.Talent15 = t_.getStringSelfField("Talent15");
			data_.Talent16 = t_.getStringSelfField("Talent16");
			return data_;
		}

		/// <summary>
		/// Returns the shared cache after filling it from the linked source; in CSV mode a cache
		/// built earlier by LoadFromContent or GetData is returned unchanged.
		/// </summary>
		public static Dictionary<uint, HallowsAdvanceData> Load()
		{
			if (_luaConfigName != null)
			{
				#region 从Lua游戏配置里面读取
				if (!loadedFromLua)
				{
					// GetData may already have created the dictionary and cached single entries;
					// reusing it keeps them, and table rows with the same Adv_Id replace them.
					if (_dataDic == null) _dataDic = new Dictionary<uint, HallowsAdvanceData>();
					var luaResult = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (luaResult != null)
					{
						var t_ = luaResult as LuaInterface.LuaTable;
						// Entries are keyed by the Adv_Id each one carries, not by their position
						// in ListValues, so with two entries sharing an Adv_Id the later one wins.
						foreach (var member_ in t_.ListValues)
						{
							var data_ = GetDataFromLua(member_ as LuaInterface.LuaTable);
							_dataDic[data_.Adv_Id] = data_;
						}
					}
					// Set even when luaResult was null, so a missing table is not requested again;
					// GetData can still fetch single entries afterwards.
					loadedFromLua = true;
				}
				#endregion
			}
			else
			{
				// Parses only while the cache is null.
				if (_dataDic == null) _dataDic = CSVUtil.Parse<uint, HallowsAdvanceData>("config/HallowsAdvance", "k_Adv_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Parses content only while the cache is null; once any loader has built the cache,
		/// content is ignored. It checks neither _luaConfigName nor loadedFromLua, so in Lua mode a
		/// later Load still merges the Lua table into these rows.
		/// </summary>
		public static Dictionary<uint, HallowsAdvanceData> LoadFromContent(string content_)
		{
			if (_dataDic == null) _dataDic = CSVUtil.ParseContent<uint, HallowsAdvanceData>(content_, "k_Adv_Id");
			return _dataDic;
		}

		/// <summary>
		/// Lookup order is cache, then missing-key list, then, in Lua mode only, a single-entry
		/// request; in CSV mode a miss returns null without being recorded, since the whole file
		/// was already parsed.
		/// </summary>
		public static HallowsAdvanceData GetData(uint key)
		{
			// In CSV mode the first lookup parses the whole file through Load; in Lua mode it
			// starts an empty cache, so rows arrive one by one and the bulk table is not
			// requested.
			if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, HallowsAdvanceData>();
			if (_dataDic.ContainsKey(key)) return _dataDic[key];
			if (_emptyDatas != null && _emptyDatas.Contains(key)) return null;
			if (_luaConfigName != null)
			{
				#region 从Lua游戏配置里面读取
				// The uint key is cast to int for the Lua call; in an unchecked context a key
				// above int.MaxValue arrives negative, for example 4294967295 as -1.
				var luaResult = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (luaResult != null)
				{
					var t_ = luaResult as LuaInterface.LuaTable;
					var data_ = GetDataFromLua(t_);
					// The row is cached under the Adv_Id it carries rather than under key, so the
					// next GetData(key) hits the cache only when the two are equal.
					_dataDic[data_.Adv_Id] = data_;
					return data_;
				}
				#endregion
				// Reached only when Lua returned null; recording the key turns each repeated
				// lookup of it into a list scan instead of a Lua call, until linkLuaConfig clears
				// the list.
				if (_emptyDatas == null) _emptyDatas = new List<uint>();
				_emptyDatas.Add(key);
			}
			return null;
		}
		#endregion

		/// <summary>
		/// MemberwiseClone copies each field, and all fields are value types or strings, so the
		/// copy can be changed without touching the cached row that GetData hands to other callers.
		/// </summary>
		public virtual HallowsAdvanceData Clone()
		{
			return MemberwiseClone() as HallowsAdvanceData;
		}
	}
}
