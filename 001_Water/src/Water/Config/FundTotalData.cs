/*
 * Holds fund rows keyed by FundTotal_Id, each with a times count and three award slots of type, id
 * and number, cached in one static dictionary. Load reads either the whole config/FundTotal CSV
 * or, after linkLuaConfig, the whole Lua table, once per source. GetData reads from the cache and,
 * in Lua mode only, asks Lua for one missing key at a time. The cache, the Lua name, the loaded
 * flag and the miss list are all static, so every caller sees the same rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameBase.Util;
using Lang = System.Object;
using LuaInterface;

namespace Water.Config
{
	/// <summary>
	/// 基金总表
	/// </summary>
	public class FundTotalData 
	{
		private static List<uint>	_emptyDatas;
		private static string	_luaConfigName = null;
		private static bool		loadedFromLua = false;

		[CSVElement("k_FundTotal_Id")]
		public uint FundTotal_Id;
		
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
		
		private static Dictionary<uint, FundTotalData> _dataDic= null;

		public FundTotalData() {
		}
		public static void linkLuaConfig(string luaConfigName_) {
			_luaConfigName	= luaConfigName_;
			_dataDic		= null;
			loadedFromLua	= false;
			_emptyDatas		= null;
		}

		private static FundTotalData GetDataFromLua(LuaTable t_) {
			var tc = new FundTotalData();
			tc.FundTotal_Id = t_.getUIntSelfField("FundTotal_Id");
			tc.times = t_.getIntSelfField("times");
			tc.AwardType1 = t_.getIntSelfField("AwardType1");
			tc.AwardId1 = t_.getIntSelfField("AwardId1");
			tc.AwardNum1 = t_.getIntSelfField("AwardNum1");
			tc.AwardType2 = t_.getIntSelfField("AwardType2");
			tc.AwardId2 = t_.getIntSelfField("AwardId2");
			tc.AwardNum2 = t_.getIntSelfField("AwardNum2");
			tc.AwardType3 = t_.getIntSelfField("AwardType3");
			tc.AwardId3 = t_.getIntSelfField("AwardId3");
			tc.AwardNum3 = t_.getIntSelfField("AwardNum3");
			return tc;
		}

		public static Dictionary<uint, FundTotalData> Load() {
			if (_luaConfigName == null) {
				if (_dataDic == null) {
					// Parses only while the cache is null.
					_dataDic = CSVUtil.Parse<uint, FundTotalData>("config/FundTotal", "k_FundTotal_Id");
				}
			} else if (!loadedFromLua) {
				// A cache that GetData has already started is kept and filled further. Rows whose
				// id is already cached are replaced by new objects, so references handed out
				// earlier still point to the old instances.
				if (_dataDic == null) {
					_dataDic = new Dictionary<uint, FundTotalData> ();
				}
				var t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (t_ != null) {
					var l_ = t_ as LuaTable;
					var i = l_.ListValues.GetEnumerator();
					while (i.MoveNext()) {
						var tc = GetDataFromLua(i.Current as LuaTable);
						_dataDic[tc.FundTotal_Id] = tc;
					}
				}
				loadedFromLua = true;
			}
			return _dataDic; 
		}

		public static Dictionary<uint, FundTotalData> LoadFromContent(string content_) {
			if (_dataDic == null) {
				_dataDic = CSVUtil.ParseContent<uint, FundTotalData>(content_, "k_FundTotal_Id");
			}
			return _dataDic; 
		}

		public static FundTotalData GetData(uint key) {
			if (_dataDic == null) {
				// In Lua mode the cache starts empty instead of bulk loading, so each key costs
				// one Lua call the first time it is asked for.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, FundTotalData>();
			}
			if (_dataDic.ContainsKey(key)) {
				return _dataDic[key] as FundTotalData;
			}
			if (_emptyDatas != null && _emptyDatas.Contains(key)) {
				return null;
			}
			if (_luaConfigName != null) {
				// The key is cast to int without a check. For example, 3000000000 reaches Lua as
				// -1294967296.
				var t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (t_ != null) {
					var l_ = t_ as LuaTable;
					var tc = GetDataFromLua(l_);
					// The row is cached under its own FundTotal_Id as read from Lua, which is the
					// value later lookups match.
					_dataDic[tc.FundTotal_Id] = tc;
					return tc;
				} else {
					if (_emptyDatas == null) {
						_emptyDatas = new List<uint>();
					}
					_emptyDatas.Add(key);
				}
			}
			return null;
		}

		public virtual FundTotalData Clone()
		{
			return this.MemberwiseClone() as FundTotalData;
		}
	}
}
