/*
 * Loads battle difficulty rows, each with an Id key, a Vaule int and a Drop string, into a static
 * dictionary that all callers share. Rows come from the config/BattleConfig CSV by default, or
 * from Lua once linkLuaConfig names a Lua table. Load fills the cache in bulk, and GetData fills
 * it on demand. In Lua mode, keys that Lua returns nothing for are kept in a miss list so Lua is
 * not asked for them again.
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
	/// 战斗难度表
	/// </summary>
	public class BattleConfigData 
	{
		/// <summary>
		/// Keys that Lua returned nothing for. This list is only filled in Lua mode. Each key is
		/// added at most once, because GetData returns before the add when the key is already
		/// listed.
		/// </summary>
		private static List<uint>	_emptyDatas;
		private static string	_luaConfigName = null;
		private static bool		loadedFromLua = false;

		[CSVElement("k_Id")]
		public uint Id;
		
		[CSVElement("i_Vaule")]
		public int Vaule;
		
		[CSVElement("s_Drop")]
		public string Drop;
		
		private static Dictionary<uint, BattleConfigData> _dataDic= null;

		public BattleConfigData() {
		}
		/// <summary>
		/// Switches the source and drops every cache, so rows read earlier are fetched again from
		/// the new source. Passing null goes back to the CSV.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_) {
			_luaConfigName	= luaConfigName_;
			_dataDic		= null;
			loadedFromLua	= false;
			_emptyDatas		= null;
		}

		private static BattleConfigData GetDataFromLua(LuaTable t_) {
			var tc = new BattleConfigData();
			tc.Id = t_.getUIntSelfField("Id");
			tc.Vaule = t_.getIntSelfField("Vaule");
			tc.Drop = t_.getStringSelfField("Drop");
			return tc;
		}

		public static Dictionary<uint, BattleConfigData> Load() {
			if (_luaConfigName == null) {
				if (_dataDic == null) {
					// Parses only while the cache is null.
					_dataDic = CSVUtil.Parse<uint, BattleConfigData>("config/BattleConfig", "k_Id");
				}
			} else if (!loadedFromLua) {
				if (_dataDic == null) {
					_dataDic = new Dictionary<uint, BattleConfigData> ();
				}
				var t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (t_ != null) {
					var l_ = t_ as LuaTable;
					var i = l_.ListValues.GetEnumerator();
					while (i.MoveNext()) {
						var tc = GetDataFromLua(i.Current as LuaTable);
						_dataDic[tc.Id] = tc;
					}
				}
				// Set even when Lua returned no table, so a failed bulk load is not retried until
				// linkLuaConfig runs again.
				loadedFromLua = true;
			}
			return _dataDic; 
		}

		public static Dictionary<uint, BattleConfigData> LoadFromContent(string content_) {
			if (_dataDic == null) {
				_dataDic = CSVUtil.ParseContent<uint, BattleConfigData>(content_, "k_Id");
			}
			return _dataDic; 
		}

		public static BattleConfigData GetData(uint key) {
			if (_dataDic == null) {
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, BattleConfigData>();
			}
			if (_dataDic.ContainsKey(key)) {
				return _dataDic[key] as BattleConfigData;
			}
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
			return null;
		}

		public virtual BattleConfigData Clone()
		{
			return this.MemberwiseClone() as BattleConfigData;
		}
	}
}
