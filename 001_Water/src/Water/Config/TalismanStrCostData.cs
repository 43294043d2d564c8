/*
 * Holds the costs for one talisman strengthening step (gold and up to two item ids with counts,
 * plus an IfAdv value) and a static cache keyed by Id. Load parses "config/TalismanStrCost" once,
 * or merges the whole linked Lua table once. GetData returns cached rows and, in Lua mode, fetches
 * unknown ids singly and records misses. Every field is a number, so Lua rows and CSV rows fill
 * the same fields with no text lookup.
 */
using UnityEngine;
using GameBase.Util;

namespace Water.Config
{
	public class TalismanStrCostData
	{
		/// <summary>
		/// Key column used by Load, LoadFromContent and every Lua insert.
		/// </summary>
		[CSVElement("k_Id")]
		public uint Id;
		[CSVElement("i_IfAdv")]
		public int IfAdv;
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

		public TalismanStrCostData()
		{
		}

		/// <summary>
		/// Misses found by Lua single-entry lookups, so each missing id is queried at most once per
		/// link.
		/// </summary>
		static private System.Collections.Generic.List<uint> _emptyDatas;
		static private string _luaConfigName;
		/// <summary>
		/// Set once the full Lua table has been merged. Only linkLuaConfig clears it.
		/// </summary>
		static private bool loadedFromLua;
		/// <summary>
		/// Must be called before GetData or Load if rows should come from Lua. Otherwise the CSV
		/// cache is used.
		/// </summary>
		static public void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		/// <summary>
		/// Copies the seven numeric fields by name from one Lua row.
		/// </summary>
		static private TalismanStrCostData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			var _d = new TalismanStrCostData();
			_d.Id = t_.getUIntSelfField("Id");
			_d.IfAdv = t_.getIntSelfField("IfAdv");
			_d.ReqGold = t_.getIntSelfField("ReqGold");
			_d.ReqItem1 = t_.getIntSelfField("ReqItem1");
			_d.ItemNum1 = t_.getIntSelfField("ItemNum1");
			_d.ReqItem2 = t_.getIntSelfField("ReqItem2");
			_d.ItemNum2 = t_.getIntSelfField("ItemNum2");
			return _d;
		}
		/// <summary>
		/// The Lua branch keeps entries GetData already cached and adds or overwrites by Id.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, TalismanStrCostData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
					// Only parsed if _dataDic is still null.
					_dataDic = CSVUtil.Parse<uint, TalismanStrCostData>("config/TalismanStrCost", "k_Id");
				}
			}
			else if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new System.Collections.Generic.Dictionary<uint, TalismanStrCostData>();
				}
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (o != null)
				{
					LuaInterface.LuaTable _configTable = o as LuaInterface.LuaTable;
					foreach(LuaInterface.LuaTable _t in _configTable.ListValues)
					{
						var _data = GetDataFromLua(_t);
						_dataDic[_data.Id] = _data;
					}
				}
				// Set even if the Lua table was null, so a failed bulk fetch is not repeated.
				loadedFromLua = true;
			}

			return _dataDic;
		}
		/// <summary>
		/// Returns the existing cache untouched when one is present, whatever it was filled from.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, TalismanStrCostData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, TalismanStrCostData>(content_, "k_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// For example, in Lua mode GetData(4) for an uncached id calls getConfigEntry once. A row
		/// is cached and returned, while null records 4 as a miss and returns null.
		/// </summary>
		public static TalismanStrCostData GetData(uint key)
		{
			if (_dataDic == null)
			{
				// Lua mode begins with an empty dictionary so rows load lazily.
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, TalismanStrCostData>();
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
					// Inserted under the Id read from the Lua row.
					_dataDic[_data.Id] = _data;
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

		static private System.Collections.Generic.Dictionary<uint, TalismanStrCostData> _dataDic = null;

		/// <summary>
		/// Shallow copy. All fields are value types.
		/// </summary>
		public virtual TalismanStrCostData Clone()
		{
			return this.MemberwiseClone() as TalismanStrCostData;
		}
	}
}
