/*
 * Holds talisman advance rows keyed by Id, with level and item requirements, four float growth
 * values and appearance numbers, in a static dictionary. The config/TalismanAdv CSV is parsed once
 * on first use unless linkLuaConfig has named a Lua table. In that case Load pulls every row from
 * Lua once, and GetData pulls missing rows one at a time. All state is static and shared, and
 * linkLuaConfig resets it.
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
	/// 法宝进阶
	/// </summary>
	public class TalismanAdvData 
	{
		private static List<uint>	_emptyDatas;
		private static string	_luaConfigName = null;
		private static bool		loadedFromLua = false;

		[CSVElement("k_Id")]
		public uint Id;
		
		[CSVElement("i_AdvId")]
		public int AdvId;
		
		[CSVElement("i_Level")]
		public int Level;
		
		[CSVElement("i_ReqLevel")]
		public int ReqLevel;
		
		[CSVElement("i_ReqTree")]
		public int ReqTree;
		
		[CSVElement("i_ReqGold")]
		public int ReqGold;
		
		[CSVElement("i_ReqItem1")]
		public int ReqItem1;
		
		[CSVElement("i_ItemNum1")]
		public int ItemNum1;
		
		[CSVElement("i_ReqItem2")]
		public int ReqItem2;
		
		[CSVElement("i_ItemNum2")]
		public int ItemNum2;
		
		[CSVElement("f_Grow_Att")]
		public float Grow_Att;
		
		[CSVElement("f_Grow_PDef")]
		public float Grow_PDef;
		
		[CSVElement("f_Grow_MDef")]
		public float Grow_MDef;
		
		[CSVElement("f_Grow_Hp")]
		public float Grow_Hp;
		
		[CSVElement("i_CoatId")]
		public int CoatId;
		
		[CSVElement("i_PlayerColor")]
		public int PlayerColor;
		
		[CSVElement("i_PlayerQuality")]
		public int PlayerQuality;
		
		private static Dictionary<uint, TalismanAdvData> _dataDic= null;

		public TalismanAdvData() {
		}
		public static void linkLuaConfig(string luaConfigName_) {
			_luaConfigName	= luaConfigName_;
			_dataDic		= null;
			loadedFromLua	= false;
			_emptyDatas		= null;
		}

		private static TalismanAdvData GetDataFromLua(LuaTable t_) {
			var tc = new TalismanAdvData();
			tc.Id = t_.getUIntSelfField("Id");
			tc.AdvId = t_.getIntSelfField("AdvId");
			tc.Level = t_.getIntSelfField("Level");
			tc.ReqLevel = t_.getIntSelfField("ReqLevel");
			tc.ReqTree = t_.getIntSelfField("ReqTree");
			tc.ReqGold = t_.getIntSelfField("ReqGold");
			tc.ReqItem1 = t_.getIntSelfField("ReqItem1");
			tc.ItemNum1 = t_.getIntSelfField("ItemNum1");
			tc.ReqItem2 = t_.getIntSelfField("ReqItem2");
			tc.ItemNum2 = t_.getIntSelfField("ItemNum2");
			// The growth values are read as floats here, matching the f_ columns of the CSV.
			tc.Grow_Att = t_.getFloatSelfField("Grow_Att");
			tc.Grow_PDef = t_.getFloatSelfField("Grow_PDef");
			tc.Grow_MDef = t_.getFloatSelfField("Grow_MDef");
			tc.Grow_Hp = t_.getFloatSelfField("Grow_Hp");
			tc.CoatId = t_.getIntSelfField("CoatId");
			tc.PlayerColor = t_.getIntSelfField("PlayerColor");
			tc.PlayerQuality = t_.getIntSelfField("PlayerQuality");
			return tc;
		}

		public static Dictionary<uint, TalismanAdvData> Load() {
			// With no Lua name, this branch ignores loadedFromLua, and repeated calls return the
			// same parsed dictionary.
			if (_luaConfigName == null) {
				if (_dataDic == null) {
					// Runs only while the cache is null.
					_dataDic = CSVUtil.Parse<uint, TalismanAdvData>("config/TalismanAdv", "k_Id");
				}
			} else if (!loadedFromLua) {
				if (_dataDic == null) {
					_dataDic = new Dictionary<uint, TalismanAdvData> ();
				}
				var t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				// A null result leaves the cache as it was, which is empty if nothing was cached
				// before, and Load returns it.
				if (t_ != null) {
					var l_ = t_ as LuaTable;
					var i = l_.ListValues.GetEnumerator();
					while (i.MoveNext()) {
						var tc = GetDataFromLua(i.Current as LuaTable);
						_dataDic[tc.Id] = tc;
					}
				}
				loadedFromLua = true;
			}
			return _dataDic; 
		}

		public static Dictionary<uint, TalismanAdvData> LoadFromContent(string content_) {
			if (_dataDic == null) {
				_dataDic = CSVUtil.ParseContent<uint, TalismanAdvData>(content_, "k_Id");
			}
			return _dataDic; 
		}

		public static TalismanAdvData GetData(uint key) {
			if (_dataDic == null) {
				// Load is only called on the CSV path. In Lua mode a lookup never triggers a bulk
				// load.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TalismanAdvData>();
			}
			if (_dataDic.ContainsKey(key)) {
				return _dataDic[key] as TalismanAdvData;
			}
			// A key remembered as missing returns null at once, unless a later Load brought it
			// into the cache, which is checked first. Only linkLuaConfig clears this list.
			if (_emptyDatas != null && _emptyDatas.Contains(key)) {
				return null;
			}
			if (_luaConfigName != null) {
				var t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (t_ != null) {
					var l_ = t_ as LuaTable;
					var tc = GetDataFromLua(l_);
					_dataDic[tc.Id] = tc;
					return tc;
				} else {
					if (_emptyDatas == null) {
						_emptyDatas = new List<uint>();
					}
					_emptyDatas.Add(key);
				}
			}
			// Reached on a CSV miss or after recording a Lua miss, so callers must handle null.
			return null;
		}

		/// <summary>
		/// All fields are numbers, so the shallow copy shares nothing with the cached row.
		/// </summary>
		public virtual TalismanAdvData Clone()
		{
			return this.MemberwiseClone() as TalismanAdvData;
		}
	}
}
