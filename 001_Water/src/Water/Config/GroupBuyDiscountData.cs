/*
 * Holds group-buy discount rows keyed by MainId in a static cache that comes either from
 * config/GroupBuyDiscount or from a Lua table chosen by linkLuaConfig. Load reads everything,
 * LoadFromContent parses a given CSV string, and GetData serves one key, asking Lua per key in Lua
 * mode and caching both hits and misses.
 */
namespace Water.Config
{
	using GameBase.Util;
	using System;
	using System.Collections.Generic;

	public class GroupBuyDiscountData
	{
		private static Dictionary<uint, GroupBuyDiscountData> _dataDic = null;
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;
		/// <summary>
		/// MainId is the k_ key column, so it must be unique per row.
		/// </summary>
		[CSVElement("k_MainId")]
		public uint MainId;
		[CSVElement("i_Num")]
		public int Num;
		[CSVElement("i_Discount")]
		public int Discount;

		public GroupBuyDiscountData()
		{
		}

		/// <summary>
		/// Clearing all cached state makes the next Load or GetData use the new source; null
		/// selects the CSV file again.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		private static GroupBuyDiscountData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			return new GroupBuyDiscountData { 
				MainId = t_.getUIntSelfField("MainId"),
				Num = t_.getIntSelfField("Num"),
				Discount = t_.getIntSelfField("Discount")
			 };
		}

		public static Dictionary<uint, GroupBuyDiscountData> Load()
		{
			if (_luaConfigName == null)
			{
				if (((Dictionary<uint, GroupBuyDiscountData>) _dataDic) == null)
				{
					// Reads the CSV only while the cache is null.
					_dataDic = CSVUtil.Parse<uint, GroupBuyDiscountData>("config/GroupBuyDiscount", "k_MainId");
				}
			}
			else if (!loadedFromLua)
			{
				if (((Dictionary<uint, GroupBuyDiscountData>) _dataDic) == null)
				{
					_dataDic = new Dictionary<uint, GroupBuyDiscountData>();
				}
				object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", (string) _luaConfigName);
				if (obj2 != null)
				{
					LuaInterface.LuaTable table = obj2 as LuaInterface.LuaTable;
					System.Collections.IEnumerator enumerator = ((System.Collections.IEnumerable) table.ListValues).GetEnumerator();
					while (enumerator.MoveNext())
					{
						GroupBuyDiscountData data = GetDataFromLua(enumerator.Current as LuaInterface.LuaTable);
						// A duplicate MainId keeps the row enumerated last.
						_dataDic[data.MainId] = data;
					}
				}
				// Marked loaded even when no table came back, so Load does not retry.
				loadedFromLua = true;
			}
			return _dataDic;
		}

		public static Dictionary<uint, GroupBuyDiscountData> LoadFromContent(string content_)
		{
			if (((Dictionary<uint, GroupBuyDiscountData>) _dataDic) == null)
			{
				// Only parses when nothing is cached yet; otherwise content is ignored.
				_dataDic = CSVUtil.ParseContent<uint, GroupBuyDiscountData>(content_, "k_MainId");
			}
			return _dataDic;
		}

		public static GroupBuyDiscountData GetData(uint key)
		{
			if (((Dictionary<uint, GroupBuyDiscountData>) _dataDic) == null)
			{
				// Lua mode begins with an empty cache so rows are fetched lazily per key.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, GroupBuyDiscountData>();
			}
			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}
			if ((((List<uint>) _emptyDatas) != null) && _emptyDatas.Contains(key))
			{
				return null;
			}
			if (_luaConfigName != null)
			{
				// The key is cast from uint to int for the Lua call.
				object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", (string) _luaConfigName, (int) key);
				if (obj2 != null)
				{
					LuaInterface.LuaTable data = obj2 as LuaInterface.LuaTable;
					GroupBuyDiscountData data2 = GetDataFromLua(data);
					_dataDic[data2.MainId] = data2;
					return data2;
				}
				if (((List<uint>) _emptyDatas) == null)
				{
					_emptyDatas = new List<uint>();
				}
				// Keys Lua lacked are remembered until linkLuaConfig resets this list.
				_emptyDatas.Add(key);
			}
			return null;
		}

		/// <summary>
		/// All three fields are value types, so the clone is independent of the cached row.
		/// </summary>
		public virtual GroupBuyDiscountData Clone()
		{
			return (base.MemberwiseClone() as GroupBuyDiscountData);
		}
	}
}
