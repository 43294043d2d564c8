/*
 * Holds one row of auto-travel area settings and a static, lazily filled cache of every loaded row
 * keyed by Area_Id. Rows come from the CSV asset "config/AutoTravelArea" or CSV text given to
 * LoadFromContent. Once linkLuaConfig names a Lua table, they come instead from the Lua functions
 * gameConfig.getConfigTable (whole table) and gameConfig.getConfigEntry (one row). Load fills the
 * cache in bulk, while GetData answers one key and, in Lua mode, fetches missing rows one at a
 * time and remembers misses. linkLuaConfig wipes all cached state, so calling it after lookups
 * discards rows already read.
 */
using UnityEngine;
using GameBase.Util;

namespace Water.Config
{
	public class AutoTravelAreaData
	{
		/// <summary>
		/// The key column name is the one passed to the CSV parser, so Area_Id becomes each row's
		/// dictionary key.
		/// </summary>
		[CSVElement("k_Area_Id")]
		public uint Area_Id;
		/// <summary>
		/// Backing field for Name. CSV rows fill it through the Name setter's text lookup, but
		/// GetDataFromLua writes the Lua string here directly.
		/// </summary>
		private string _Name;
		private string _Desc;
		[CSVElement("s_Icon")]
		public string Icon;
		[CSVElement("i_ReqLevel")]
		public int ReqLevel;
		[CSVElement("i_ReqTravelStage")]
		public int ReqTravelStage;
		[CSVElement("i_ReqBossLevel")]
		public int ReqBossLevel;
		[CSVElement("i_ReqRes")]
		public int ReqRes;
		[CSVElement("i_Req4Hours")]
		public int Req4Hours;
		[CSVElement("i_Req8Hours")]
		public int Req8Hours;
		[CSVElement("i_Req12Hours")]
		public int Req12Hours;
		[CSVElement("i_AwardTime")]
		public int AwardTime;
		[CSVElement("i_Exp")]
		public int Exp;
		[CSVElement("i_Gold")]
		public int Gold;
		[CSVElement("i_ItemBox1")]
		public int ItemBox1;
		[CSVElement("i_BoxWeight1")]
		public int BoxWeight1;
		[CSVElement("i_ItemBox2")]
		public int ItemBox2;
		[CSVElement("i_BoxWeight2")]
		public int BoxWeight2;
		[CSVElement("i_ItemBox3")]
		public int ItemBox3;
		[CSVElement("i_BoxWeight3")]
		public int BoxWeight3;
		[CSVElement("i_ItemBox4")]
		public int ItemBox4;
		[CSVElement("i_BoxWeight4")]
		public int BoxWeight4;

		public AutoTravelAreaData()
		{
		}

		/// <summary>
		/// Keys that the Lua single-entry lookup reported missing. GetData returns null for them
		/// without calling Lua again. This stays null until the first miss.
		/// </summary>
		static private System.Collections.Generic.List<uint> _emptyDatas;
		/// <summary>
		/// Name of the linked Lua config table. Null means rows come from CSV.
		/// </summary>
		static private string _luaConfigName;
		static private bool loadedFromLua;
		/// <summary>
		/// Switches the row source and clears the cache, the bulk-load flag and the miss list, so
		/// the next Load or GetData reads from the new source. Passing null returns to CSV mode.
		/// </summary>
		static public void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		/// <summary>
		/// Reads each field by its Lua field name. Name and Desc are assigned to backing fields, so
		/// they skip the TextData lookup the property setters do.
		/// </summary>
		static private AutoTravelAreaData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			var _d = new AutoTravelAreaData();
			_d.Area_Id = t_.getUIntSelfField("Area_Id");
			_d._Name = t_.getStringSelfField("Name");
			_d._Desc = t_.getStringSelfField("Desc");
			_d.Icon = t_.getStringSelfField("Icon");
			_d.ReqLevel = t_.getIntSelfField("ReqLevel");
			_d.ReqTravelStage = t_.getIntSelfField("ReqTravelStage");
			_d.ReqBossLevel = t_.getIntSelfField("ReqBossLevel");
			_d.ReqRes = t_.getIntSelfField("ReqRes");
			_d.Req4Hours = t_.getIntSelfField("Req4Hours");
			_d.Req8Hours = t_.getIntSelfField("Req8Hours");
			_d.Req12Hours = t_.getIntSelfField("Req12Hours");
			_d.AwardTime = t_.getIntSelfField("AwardTime");
			_d.Exp = t_.getIntSelfField("Exp");
			_d.Gold = t_.getIntSelfField("Gold");
			_d.ItemBox1 = t_.getIntSelfField("ItemBox1");
			_d.BoxWeight1 = t_.getIntSelfField("BoxWeight1");
			_d.ItemBox2 = t_.getIntSelfField("ItemBox2");
			_d.BoxWeight2 = t_.getIntSelfField("BoxWeight2");
			_d.ItemBox3 = t_.getIntSelfField("ItemBox3");
			_d.BoxWeight3 = t_.getIntSelfField("BoxWeight3");
			_d.ItemBox4 = t_.getIntSelfField("ItemBox4");
			_d.BoxWeight4 = t_.getIntSelfField("BoxWeight4");
			return _d;
		}
		/// <summary>
		/// In CSV mode this parses at most once. In Lua mode it merges the whole Lua table into any
		/// dictionary GetData already started. For example, after GetData(3) has cached area 3,
		/// Load adds the other areas and replaces entry 3 with a fresh copy.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, AutoTravelAreaData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
					// Read only if nothing is cached yet.
					_dataDic = CSVUtil.Parse<uint, AutoTravelAreaData>("config/AutoTravelArea", "k_Area_Id");
				}
			}
			else if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new System.Collections.Generic.Dictionary<uint, AutoTravelAreaData>();
				}
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (o != null)
				{
					LuaInterface.LuaTable _configTable = o as LuaInterface.LuaTable;
					foreach(LuaInterface.LuaTable _t in _configTable.ListValues)
					{
						var _data = GetDataFromLua(_t);
						// Indexer assignment, so a repeated Area_Id keeps the last row instead of
						// throwing.
						_dataDic[_data.Area_Id] = _data;
					}
				}
				// Set even when the Lua call returned null, so later Load calls return the current
				// cache without retrying Lua.
				loadedFromLua = true;
			}

			return _dataDic;
		}
		public static System.Collections.Generic.Dictionary<uint, AutoTravelAreaData> LoadFromContent(string content_)
		{
			// content_ is ignored once any data is cached, including what GetData cached.
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, AutoTravelAreaData>(content_, "k_Area_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Checks the cache, then known misses, then asks Lua for one entry. In Lua mode it starts
		/// from an empty dictionary rather than calling Load, so only requested keys are fetched.
		/// In CSV mode a missing key returns null on every call without being recorded.
		/// </summary>
		public static AutoTravelAreaData GetData(uint key)
		{
			if (_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, AutoTravelAreaData>();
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
					// Stored under the Area_Id read from the returned row, not under the requested
					// key.
					_dataDic[_data.Area_Id] = _data;
					return _data;
				}
				else
				{
					if (_emptyDatas == null)
					{
						_emptyDatas = new System.Collections.Generic.List<uint>();
					}
					// For example, GetData(7) with no Lua entry 7 records 7 here, and a second
					// GetData(7) returns null at the miss check without calling Lua.
					_emptyDatas.Add(key);
				}
			}
			return null;
		}

		[CSVElement("Text_t_Name")]
		public string Name
		{
			// Null or empty gives an empty string. Otherwise the value is a TextData key, and the
			// text entry's Name is stored.
			set{_Name = string.IsNullOrEmpty(value)? string.Empty: TextData.GetData(value).Name;}
			get{return _Name;}
		}

		[CSVElement("Text_t_Desc")]
		public string Desc
		{
			set{_Desc = string.IsNullOrEmpty(value)? string.Empty: TextData.GetData(value).Name;}
			get{return _Desc;}
		}

		static private System.Collections.Generic.Dictionary<uint, AutoTravelAreaData> _dataDic = null;

		/// <summary>
		/// Shallow copy. The instance fields are numbers and strings, so editing the copy leaves
		/// the cached row unchanged.
		/// </summary>
		public virtual AutoTravelAreaData Clone()
		{
			return this.MemberwiseClone() as AutoTravelAreaData;
		}
	}
}
