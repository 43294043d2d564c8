/*
 * Describes one leaderboard entry, with type, ordering, display texts, count, function id and a
 * showRank flag, and caches all entries in a static dictionary keyed by id. The cache is filled
 * from the CSV asset "config/Rank", from CSV text, or, once linkLuaConfig names a table, from Lua,
 * either all at once by Load or entry by entry by GetData. Misses found in Lua are remembered so
 * repeated lookups skip the Lua call. Four text columns are turned into display text through
 * TextData when set from CSV.
 */
using UnityEngine;
using GameBase.Util;

namespace Water.Config
{
	public class RankData
	{
		/// <summary>
		/// Key column for CSV parsing and for every cache insert.
		/// </summary>
		[CSVElement("k_id")]
		public uint id;
		[CSVElement("i_Type")]
		public int Type;
		/// <summary>
		/// Backing fields for the four text properties. GetDataFromLua sets them directly, so Lua
		/// rows keep the Lua strings unchanged.
		/// </summary>
		private string _TypeName;
		[CSVElement("i_TypeOrder")]
		public int TypeOrder;
		private string _Name;
		[CSVElement("i_Order")]
		public int Order;
		private string _LeftTxt;
		private string _RightTxt;
		[CSVElement("i_num")]
		public int num;
		[CSVElement("i_function_id")]
		public int function_id;
		[CSVElement("i_showRank")]
		public int showRank;

		public RankData()
		{
		}

		/// <summary>
		/// Keys confirmed absent in Lua. They are checked before any new Lua call.
		/// </summary>
		static private System.Collections.Generic.List<uint> _emptyDatas;
		static private string _luaConfigName;
		static private bool loadedFromLua;
		/// <summary>
		/// Clears the cache, bulk-load flag and misses so stale rows from the old source are not
		/// returned.
		/// </summary>
		static public void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		/// <summary>
		/// Each field is read by the same name as the C# member, without the underscore for text
		/// fields.
		/// </summary>
		static private RankData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			var _d = new RankData();
			_d.id = t_.getUIntSelfField("id");
			_d.Type = t_.getIntSelfField("Type");
			_d._TypeName = t_.getStringSelfField("TypeName");
			_d.TypeOrder = t_.getIntSelfField("TypeOrder");
			_d._Name = t_.getStringSelfField("Name");
			_d.Order = t_.getIntSelfField("Order");
			_d._LeftTxt = t_.getStringSelfField("LeftTxt");
			_d._RightTxt = t_.getStringSelfField("RightTxt");
			_d.num = t_.getIntSelfField("num");
			_d.function_id = t_.getIntSelfField("function_id");
			_d.showRank = t_.getIntSelfField("showRank");
			return _d;
		}
		/// <summary>
		/// Lua mode runs the bulk fetch only while loadedFromLua is false. A second call returns
		/// the same dictionary instance.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, RankData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
					// Parses only while the cache is null.
					_dataDic = CSVUtil.Parse<uint, RankData>("config/Rank", "k_id");
				}
			}
			else if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new System.Collections.Generic.Dictionary<uint, RankData>();
				}
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (o != null)
				{
					LuaInterface.LuaTable _configTable = o as LuaInterface.LuaTable;
					foreach(LuaInterface.LuaTable _t in _configTable.ListValues)
					{
						var _data = GetDataFromLua(_t);
						// Assignment by index, so duplicates in the Lua list resolve to the last
						// one.
						_dataDic[_data.id] = _data;
					}
				}
				loadedFromLua = true;
			}

			return _dataDic;
		}
		/// <summary>
		/// Parses given text only if no cache exists yet, and uses "k_id" as the key column.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, RankData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, RankData>(content_, "k_id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Lookup goes from the cache, to known misses, to a single Lua fetch in Lua mode. A
		/// CSV-mode miss just returns null.
		/// </summary>
		public static RankData GetData(uint key)
		{
			if (_dataDic == null)
			{
				// In Lua mode GetData never triggers the full table load. It starts an empty cache
				// for on-demand entries.
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, RankData>();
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
					// The fetched row is cached under its own id field.
					_dataDic[_data.id] = _data;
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

		[CSVElement("Text_t_TypeName")]
		public string TypeName
		{
			// For example, an empty TypeName column stores string.Empty, and a non-empty one
			// stores the Name of the matching TextData entry.
			set{_TypeName = string.IsNullOrEmpty(value)? string.Empty: TextData.GetData(value).Name;}
			get{return _TypeName;}
		}

		[CSVElement("Text_t_Name")]
		public string Name
		{
			set{_Name = string.IsNullOrEmpty(value)? string.Empty: TextData.GetData(value).Name;}
			get{return _Name;}
		}

		[CSVElement("Text_t_LeftTxt")]
		public string LeftTxt
		{
			set{_LeftTxt = string.IsNullOrEmpty(value)? string.Empty: TextData.GetData(value).Name;}
			get{return _LeftTxt;}
		}

		[CSVElement("Text_t_RightTxt")]
		public string RightTxt
		{
			set{_RightTxt = string.IsNullOrEmpty(value)? string.Empty: TextData.GetData(value).Name;}
			get{return _RightTxt;}
		}

		static private System.Collections.Generic.Dictionary<uint, RankData> _dataDic = null;

		/// <summary>
		/// Field-by-field copy. Strings and numbers make the clone independent of the cached row.
		/// </summary>
		public virtual RankData Clone()
		{
			return this.MemberwiseClone() as RankData;
		}
	}
}
