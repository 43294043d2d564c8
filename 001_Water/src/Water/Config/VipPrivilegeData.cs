/*
 * Holds VIP privilege rows keyed by Privilege_Id, not by the separate int Id, in a static
 * dictionary read from the config/VipPrivilege CSV or, after linkLuaConfig, from Lua. Load fills
 * the cache once per source. GetData looks up one key; in Lua mode it fetches and caches a missing
 * row or records the miss. Describe holds text resolved through TextData on the CSV path and the
 * raw Lua string on the Lua path.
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
	/// VIP特权
	/// </summary>
	public class VipPrivilegeData 
	{
		/// <summary>
		/// Keys are appended and only cleared by linkLuaConfig, so the list grows with each
		/// distinct missing key asked for.
		/// </summary>
		private static List<uint>	_emptyDatas;
		private static string	_luaConfigName = null;
		private static bool		loadedFromLua = false;

		[CSVElement("i_Id")]
		public int Id;
		
		[CSVElement("k_Privilege_Id")]
		public uint Privilege_Id;
		
		[CSVElement("i_VipLv")]
		public int VipLv;
		
		[CSVElement("s_Field")]
		public string Field;
		
		private string _Describe;
		
		[CSVElement("i_display")]
		public int display;
		
		[CSVElement("i_off")]
		public int off;
		
		private static Dictionary<uint, VipPrivilegeData> _dataDic= null;

		public VipPrivilegeData() {
		}
		public static void linkLuaConfig(string luaConfigName_) {
			_luaConfigName	= luaConfigName_;
			_dataDic		= null;
			loadedFromLua	= false;
			_emptyDatas		= null;
		}

		private static VipPrivilegeData GetDataFromLua(LuaTable t_) {
			var tc = new VipPrivilegeData();
			tc.Id = t_.getIntSelfField("Id");
			tc.Privilege_Id = t_.getUIntSelfField("Privilege_Id");
			tc.VipLv = t_.getIntSelfField("VipLv");
			tc.Field = t_.getStringSelfField("Field");
			tc._Describe = t_.getStringSelfField("Describe");
			tc.display = t_.getIntSelfField("display");
			tc.off = t_.getIntSelfField("off");
			return tc;
		}

		public static Dictionary<uint, VipPrivilegeData> Load() {
			if (_luaConfigName == null) {
				if (_dataDic == null) {
					// Parses only while the cache is null.
					_dataDic = CSVUtil.Parse<uint, VipPrivilegeData>("config/VipPrivilege", "k_Privilege_Id");
				}
			} else if (!loadedFromLua) {
				if (_dataDic == null) {
					_dataDic = new Dictionary<uint, VipPrivilegeData> ();
				}
				var t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (t_ != null) {
					var l_ = t_ as LuaTable;
					var i = l_.ListValues.GetEnumerator();
					while (i.MoveNext()) {
						var tc = GetDataFromLua(i.Current as LuaTable);
						// Keyed by Privilege_Id, the same column the CSV parse uses as its key, so
						// both sources index rows alike.
						_dataDic[tc.Privilege_Id] = tc;
					}
				}
				loadedFromLua = true;
			}
			return _dataDic; 
		}

		public static Dictionary<uint, VipPrivilegeData> LoadFromContent(string content_) {
			if (_dataDic == null) {
				_dataDic = CSVUtil.ParseContent<uint, VipPrivilegeData>(content_, "k_Privilege_Id");
			}
			return _dataDic; 
		}

		public static VipPrivilegeData GetData(uint key) {
			if (_dataDic == null) {
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, VipPrivilegeData>();
			}
			if (_dataDic.ContainsKey(key)) {
				// Returns the shared cached instance, so changes to it are seen by every later
				// GetData for this key.
				return _dataDic[key] as VipPrivilegeData;
			}
			if (_emptyDatas != null && _emptyDatas.Contains(key)) {
				return null;
			}
			if (_luaConfigName != null) {
				// The int cast keeps small keys unchanged, but keys above int.MaxValue arrive at
				// Lua as negative numbers.
				var t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (t_ != null) {
					var l_ = t_ as LuaTable;
					var tc = GetDataFromLua(l_);
					_dataDic[tc.Privilege_Id] = tc;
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

		/// <summary>
		/// The setter runs during CSV parsing with the Text_t_Describe value as a TextData key, and
		/// the getter returns the resolved text.
		/// </summary>
		[CSVElement("Text_t_Describe")]
		public string Describe {
			set {
				_Describe = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
			}
			get {
				return this._Describe;
			}
		}
		
		public virtual VipPrivilegeData Clone()
		{
			return this.MemberwiseClone() as VipPrivilegeData;
		}
	}
}
