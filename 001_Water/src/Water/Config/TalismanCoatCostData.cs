/*
 * Holds one talisman star-up cost row and caches all rows by Id, read from config/TalismanCoatCost
 * through CSVUtil or, after linkLuaConfig, from Lua. Load fills the shared cache in bulk,
 * LoadFromContent parses caller text only while the cache is empty, and GetData returns single
 * rows, fetching each missing one from Lua and remembering keys Lua lacked.
 */
using System.Collections.Generic;
using System;
using GameBase.Util;

namespace Water.Config
{
	public class TalismanCoatCostData
	{
		[CSVElement("k_Id")]
		public uint Id;	// 钥ID
		[CSVElement("i_StarLevel")]
		public int StarLevel;	// 当前星级
		[CSVElement("i_ReqLevel")]
		public int ReqLevel;	// 所需等级
		[CSVElement("i_CostId")]
		public int CostId;	// 进阶消耗类型
		[CSVElement("i_ReqMoney")]
		public int ReqMoney;	// 进星需要金币
		/// <summary>
		/// GetDataFromLua reads these six item columns under their field names without the i_
		/// prefix; a new item slot needs both a field pair here and two matching reads there.
		/// </summary>
		[CSVElement("i_ReqItem1")]
		public int ReqItem1;	// 进星需要道具1
		[CSVElement("i_ItemNum1")]
		public int ItemNum1;	// 进星需要道具数量1
		[CSVElement("i_ReqItem2")]
		public int ReqItem2;	// 进星需要道具2
		[CSVElement("i_ItemNum2")]
		public int ItemNum2;	// 进星需要道具数量2
		[CSVElement("i_ReqItem3")]
		public int ReqItem3;	// 进星需要道具3
		[CSVElement("i_ItemNum3")]
		public int ItemNum3;	// 进星需要道具数量3
		
		#region 从CSV中读取数据
		
		private static Dictionary<uint, TalismanCoatCostData> _dataDic = null;

		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;

		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		private static TalismanCoatCostData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			TalismanCoatCostData data_ = new TalismanCoatCostData();
			data_.Id = t_.getUIntSelfField("Id");
			data_.StarLevel = t_.getIntSelfField("StarLevel");
			data_.ReqLevel = t_.getIntSelfField("ReqLevel");
			data_.CostId = t_.getIntSelfField("CostId");
			data_.ReqMoney = t_.getIntSelfField("ReqMoney");
			data_.ReqItem1 = t_.getIntSelfField("ReqItem1");
			data_.ItemNum1 = t_.getIntSelfField("ItemNum1");
			data_.ReqItem2 = t_.getIntSelfField("ReqItem2");
			data_.ItemNum2 = t_.getIntSelfField("ItemNum2");
			data_.ReqItem3 = t_.getIntSelfField("ReqItem3");
			data_.ItemNum3 = t_.getIntSelfField("ItemNum3");
			return data_;
		}

		/// <summary>
		/// The Lua table is fetched at most once per linkLuaConfig, even when the fetch returns
		/// null. The CSV file is parsed only while the cache is null.
		/// </summary>
		public static Dictionary<uint, TalismanCoatCostData> Load()
		{
			if (_luaConfigName != null)
			{
				#region 从Lua游戏配置里面读取
				if (!loadedFromLua)
				{
					if (_dataDic == null) _dataDic = new Dictionary<uint, TalismanCoatCostData>();
					var luaResult = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (luaResult != null)
					{
						var t_ = luaResult as LuaInterface.LuaTable;
						foreach (var member_ in t_.ListValues)
						{
							var data_ = GetDataFromLua(member_ as LuaInterface.LuaTable);
							_dataDic[data_.Id] = data_;
						}
					}
					loadedFromLua = true;
				}
				#endregion
			}
			else
			{
				if (_dataDic == null) _dataDic = CSVUtil.Parse<uint, TalismanCoatCostData>("config/TalismanCoatCost", "k_Id");
			}
			return _dataDic;
		}

		public static Dictionary<uint, TalismanCoatCostData> LoadFromContent(string content_)
		{
			if (_dataDic == null) _dataDic = CSVUtil.ParseContent<uint, TalismanCoatCostData>(content_, "k_Id");
			return _dataDic;
		}

		/// <summary>
		/// In Lua mode a lookup that misses the cache asks Lua for that single entry and, if Lua
		/// has none, records the key so later lookups return null at once; CSV mode never records
		/// misses.
		/// </summary>
		public static TalismanCoatCostData GetData(uint key)
		{
			if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TalismanCoatCostData>();
			if (_dataDic.ContainsKey(key)) return _dataDic[key];
			if (_emptyDatas != null && _emptyDatas.Contains(key)) return null;
			if (_luaConfigName != null)
			{
				#region 从Lua游戏配置里面读取
				var luaResult = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (luaResult != null)
				{
					var t_ = luaResult as LuaInterface.LuaTable;
					var data_ = GetDataFromLua(t_);
					// Stored under the Id read from the entry rather than under key, so later
					// lookups of key hit the cache only when the two match.
					_dataDic[data_.Id] = data_;
					return data_;
				}
				#endregion
				if (_emptyDatas == null) _emptyDatas = new List<uint>();
				_emptyDatas.Add(key);
			}
			return null;
		}
		#endregion

		/// <summary>
		/// Every field is an int or a uint, so this shallow copy shares nothing with the cached row
		/// and can be edited freely.
		/// </summary>
		public virtual TalismanCoatCostData Clone()
		{
			return MemberwiseClone() as TalismanCoatCostData;
		}
	}
}
