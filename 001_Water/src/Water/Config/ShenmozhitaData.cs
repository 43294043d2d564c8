/*
 * Holds floor rows keyed by Floor_Id, not by the separate int Id, each carrying stage, difficulty,
 * gold, dust and drop box numbers. Rows are cached in one static dictionary filled from the
 * config/Shenmozhita CSV or, after linkLuaConfig, from Lua. Filling happens either in bulk through
 * Load or one key at a time through GetData. Description and Name are resolved through TextData
 * when set from the CSV, and taken as given when read from Lua.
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
	/// 材料副本配置
	/// </summary>
	public class ShenmozhitaData 
	{
		private static List<uint>	_emptyDatas;
		private static string	_luaConfigName = null;
		private static bool		loadedFromLua = false;

		[CSVElement("i_Id")]
		public int Id;
		
		[CSVElement("k_Floor_Id")]
		public uint Floor_Id;
		
		[CSVElement("i_Stage_Id")]
		public int Stage_Id;
		
		[CSVElement("i_DifficultyId")]
		public int DifficultyId;
		
		[CSVElement("i_Gold")]
		public int Gold;
		
		[CSVElement("i_EquipDust")]
		public int EquipDust;
		
		[CSVElement("i_First_Drop")]
		public int First_Drop;
		
		[CSVElement("i_First_Box")]
		public int First_Box;
		
		[CSVElement("i_Drop_Chance1")]
		public int Drop_Chance1;
		
		[CSVElement("i_Drop_Box1")]
		public int Drop_Box1;
		
		[CSVElement("i_First_DropBox")]
		public int First_DropBox;
		
		[CSVElement("i_DropBox")]
		public int DropBox;
		
		private string _Description;
		
		private string _Name;
		
		[CSVElement("i_StageId")]
		public int StageId;
		
		[CSVElement("i_Difficulty")]
		public int Difficulty;
		
		private static Dictionary<uint, ShenmozhitaData> _dataDic= null;

		public ShenmozhitaData() {
		}
		/// <summary>
		/// Call this before any lookup that should use Lua, because it discards rows cached from
		/// the CSV along with the loaded flag and the miss list.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_) {
			_luaConfigName	= luaConfigName_;
			_dataDic		= null;
			loadedFromLua	= false;
			_emptyDatas		= null;
		}

		private static ShenmozhitaData GetDataFromLua(LuaTable t_) {
			var tc = new ShenmozhitaData();
			tc.Id = t_.getIntSelfField("Id");
			tc.Floor_Id = t_.getUIntSelfField("Floor_Id");
			tc.Stage_Id = t_.getIntSelfField("Stage_Id");
			tc.DifficultyId = t_.getIntSelfField("DifficultyId");
			tc.Gold = t_.getIntSelfField("Gold");
			tc.EquipDust = t_.getIntSelfField("EquipDust");
			tc.First_Drop = t_.getIntSelfField("First_Drop");
			tc.First_Box = t_.getIntSelfField("First_Box");
			tc.Drop_Chance1 = t_.getIntSelfField("Drop_Chance1");
			tc.Drop_Box1 = t_.getIntSelfField("Drop_Box1");
			tc.First_DropBox = t_.getIntSelfField("First_DropBox");
			tc.DropBox = t_.getIntSelfField("DropBox");
			// Sets the backing fields directly, so Description and Name skip the TextData lookup
			// that the CSV setters do.
			tc._Description = t_.getStringSelfField("Description");
			tc._Name = t_.getStringSelfField("Name");
			tc.StageId = t_.getIntSelfField("StageId");
			tc.Difficulty = t_.getIntSelfField("Difficulty");
			return tc;
		}

		public static Dictionary<uint, ShenmozhitaData> Load() {
			if (_luaConfigName == null) {
				if (_dataDic == null) {
					// Parses only while the cache is null.
					_dataDic = CSVUtil.Parse<uint, ShenmozhitaData>("config/Shenmozhita", "k_Floor_Id");
				}
			} else if (!loadedFromLua) {
				if (_dataDic == null) {
					_dataDic = new Dictionary<uint, ShenmozhitaData> ();
				}
				var t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (t_ != null) {
					var l_ = t_ as LuaTable;
					var i = l_.ListValues.GetEnumerator();
					while (i.MoveNext()) {
						var tc = GetDataFromLua(i.Current as LuaTable);
						_dataDic[tc.Floor_Id] = tc;
					}
				}
				loadedFromLua = true;
			}
			return _dataDic; 
		}

		public static Dictionary<uint, ShenmozhitaData> LoadFromContent(string content_) {
			// Only parses when nothing is cached, and ignores the Lua name and the loaded flag. So
			// in Lua mode with an empty cache it fills the cache from CSV text, and a later Load
			// still adds the Lua rows on top.
			if (_dataDic == null) {
				_dataDic = CSVUtil.ParseContent<uint, ShenmozhitaData>(content_, "k_Floor_Id");
			}
			return _dataDic; 
		}

		public static ShenmozhitaData GetData(uint key) {
			if (_dataDic == null) {
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, ShenmozhitaData>();
			}
			if (_dataDic.ContainsKey(key)) {
				return _dataDic[key] as ShenmozhitaData;
			}
			// In CSV mode the miss list is never filled, so an unknown key falls through to the
			// final null on every call.
			if (_emptyDatas != null && _emptyDatas.Contains(key)) {
				return null;
			}
			if (_luaConfigName != null) {
				var t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (t_ != null) {
					var l_ = t_ as LuaTable;
					var tc = GetDataFromLua(l_);
					_dataDic[tc.Floor_Id] = tc;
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

		[CSVElement("Text_t_Description")]
		public string Description {
			set {
				// Null or empty leaves an empty string. Otherwise the value is a TextData key, and
				// the stored text is that row's Name.
				_Description = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
			}
			get {
				return this._Description;
			}
		}
		
		[CSVElement("Text_t_Name")]
		public string Name {
			set {
				_Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
			}
			get {
				return this._Name;
			}
		}
		
		/// <summary>
		/// Returns a shallow copy of the cached row. Copy before changing fields, since GetData
		/// hands out the shared instance.
		/// </summary>
		public virtual ShenmozhitaData Clone()
		{
			return this.MemberwiseClone() as ShenmozhitaData;
		}
	}
}
