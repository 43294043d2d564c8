/*
 * Describes one weekly VIP gift, with a name, award id and count strings, and old and new prices,
 * keyed by lv rather than by ID. A static dictionary caches the rows, filled from
 * "config/VipWeekGift", from given CSV text, or from a Lua table named through linkLuaConfig. Load
 * takes the whole Lua table at once, while GetData fetches single levels on demand and remembers
 * levels Lua lacks. The Name column is resolved through TextData only for CSV rows.
 */
using UnityEngine;
using GameBase.Util;

namespace Water.Config
{
	public class VipWeekGiftData
	{
		[CSVElement("i_ID")]
		public int ID;
		/// <summary>
		/// Key column for parsing and lookup, so GetData takes a level, not the ID column.
		/// </summary>
		[CSVElement("k_lv")]
		public uint lv;
		/// <summary>
		/// Filled by the Name setter for CSV, or with the raw Lua string by GetDataFromLua.
		/// </summary>
		private string _Name;
		[CSVElement("s_AwardId")]
		public string AwardId;
		[CSVElement("s_AwardNum")]
		public string AwardNum;
		[CSVElement("i_OldPrice")]
		public int OldPrice;
		[CSVElement("i_NewPrice")]
		public int NewPrice;

		public VipWeekGiftData()
		{
		}

		/// <summary>
		/// Levels with no Lua entry, checked before calling Lua again.
		/// </summary>
		static private System.Collections.Generic.List<uint> _emptyDatas;
		static private string _luaConfigName;
		static private bool loadedFromLua;
		/// <summary>
		/// Clears cached rows so lookups after relinking read the new source.
		/// </summary>
		static public void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		static private VipWeekGiftData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			var _d = new VipWeekGiftData();
			_d.ID = t_.getIntSelfField("ID");
			_d.lv = t_.getUIntSelfField("lv");
			_d._Name = t_.getStringSelfField("Name");
			_d.AwardId = t_.getStringSelfField("AwardId");
			_d.AwardNum = t_.getStringSelfField("AwardNum");
			_d.OldPrice = t_.getIntSelfField("OldPrice");
			_d.NewPrice = t_.getIntSelfField("NewPrice");
			return _d;
		}
		/// <summary>
		/// In Lua mode, rows already fetched by GetData are merged with the full table, and any row
		/// with the same lv is overwritten by it.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, VipWeekGiftData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
					// Read only when nothing is cached.
					_dataDic = CSVUtil.Parse<uint, VipWeekGiftData>("config/VipWeekGift", "k_lv");
				}
			}
			else if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new System.Collections.Generic.Dictionary<uint, VipWeekGiftData>();
				}
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (o != null)
				{
					LuaInterface.LuaTable _configTable = o as LuaInterface.LuaTable;
					foreach(LuaInterface.LuaTable _t in _configTable.ListValues)
					{
						var _data = GetDataFromLua(_t);
						// Two rows sharing an lv leave only the later one in the cache.
						_dataDic[_data.lv] = _data;
					}
				}
				// Stops repeat bulk fetches for this link even after a null result.
				loadedFromLua = true;
			}

			return _dataDic;
		}
		/// <summary>
		/// For example, calling this after GetData has started a cache ignores content_ and returns
		/// that cache.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, VipWeekGiftData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, VipWeekGiftData>(content_, "k_lv");
			}
			return _dataDic;
		}

		/// <summary>
		/// For example, in Lua mode GetData(2) with level 2 uncached asks Lua once. A found row is
		/// cached, and a miss adds 2 to _emptyDatas.
		/// </summary>
		public static VipWeekGiftData GetData(uint key)
		{
			if (_dataDic == null)
			{
				// In Lua mode this skips Load, so only requested levels are fetched.
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, VipWeekGiftData>();
			}
			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}
			else if (_emptyDatas != null && _emptyDatas.Contains(key))
			{
				return null;
			}
			else if (_luaConfigName != null)
			{
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (o != null) // it should be null if nothing is found
				{
					LuaInterface.LuaTable _configTable = o as LuaInterface.LuaTable;
					var _data = GetDataFromLua(_configTable);
					_dataDic[_data.lv] = _data;
					return _data;
				}
				else
				{
					if (_emptyDatas == null)
					{
						_emptyDatas = new System.Collections.Generic.List<uint>();
					}
					_emptyDatas.Add(key);
				}
			}
			return null;
		}

		[CSVElement("Text_t_Name")]
		public string Name
		{
			// Null or empty stores string.Empty. Anything else is treated as a TextData key.
			set{_Name = string.IsNullOrEmpty(value)? string.Empty: TextData.GetData(value).Name;}
			get{return _Name;}
		}

		static private System.Collections.Generic.Dictionary<uint, VipWeekGiftData> _dataDic = null;

		/// <summary>
		/// Copies every instance field, and the static cache is not affected.
		/// </summary>
		public virtual VipWeekGiftData Clone()
		{
			return this.MemberwiseClone() as VipWeekGiftData;
		}
	}
}
