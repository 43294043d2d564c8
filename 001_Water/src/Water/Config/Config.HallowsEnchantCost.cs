/*
 * Uses the same load-and-cache scheme for HallowsEnchantCostData, keyed by Id. Rows come from the
 * CSV resource config/HallowsEnchantCost by default, or from a Lua config named through
 * linkLuaConfig. Load fills the shared static dictionary in one pass, while GetData fills it one
 * key at a time and, in Lua mode, records the keys Lua could not supply.
 */
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
		public class HallowsEnchantCostData
		{
			#region CSV配置
			// (auto gen)
			[CSVElement("k_Id")]

			public uint Id;
			[CSVElement("i_ReqGold")]

			public int ReqGold;
			[CSVElement("i_ReqItem")]

			public int ReqItem;
			[CSVElement("i_ItemNum")]

			public int ItemNum;
			[CSVElement("i_MoveDia")]

			public int MoveDia;
			#endregion
			/// <summary>
			/// Miss list for Lua mode only; List.Contains makes each check a linear scan.
			/// </summary>
			private static List<uint> _emptyDatas = null;

			private static string _luaConfigName = null;
			private static bool loadedFromLua = false;
			
			/// <summary>
			/// Clearing _dataDic here is what forces the next Load or GetData to reread; without it
			/// the old source's rows would still be served.
			/// </summary>
			public static void linkLuaConfig(string luaConfigName_)
			{
				_luaConfigName = luaConfigName_;
				_dataDic = null;
				loadedFromLua = false;
				_emptyDatas = null;
			}
			
			#region 加载读取
			private static HallowsEnchantCostData GetDataFromLua(LuaInterface.LuaTable t_)
			{
				return new HallowsEnchantCostData()
				{
            Id = t_.getUIntSelfField("Id"),
            ReqGold = t_.getIntSelfField("ReqGold"),
            ReqItem = t_.getIntSelfField("ReqItem"),
            ItemNum = t_.getIntSelfField("ItemNum"),
            MoveDia = t_.getIntSelfField("MoveDia"),
				};
			}
			private static Dictionary<uint, HallowsEnchantCostData> _dataDic = null;
			/// <summary>
			/// 加载全部数据
			/// </summary>
			/// <returns>The load.</returns>
			public static Dictionary<uint, HallowsEnchantCostData> Load()
			{
				if (_luaConfigName == null)
				{
					if (_dataDic == null)
                	{
                    	_dataDic = CSVUtil.Parse<uint, HallowsEnchantCostData>("config/HallowsEnchantCost", "k_Id");
                	}
				}
				else
				{
					// Limits the full Lua fetch to one run per link, whether or not it found a
					// table.
					if (loadedFromLua == false)
					{
						if (_dataDic == null)
						{
							_dataDic = new Dictionary<uint, HallowsEnchantCostData>();
						}
						object table = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
						if (table != null)
						{
							LuaInterface.LuaTable luaTable = table as LuaInterface.LuaTable;
							foreach (LuaInterface.LuaTable t in luaTable.ListValues)
							{
								HallowsEnchantCostData value = GetDataFromLua(t);
								_dataDic[value.Id] = value;
							}
						}
						loadedFromLua = true;
					}
				}
				
				return _dataDic;
			}
			/// <summary>
			/// Does nothing to an existing cache, so it must run before Load or GetData to take
			/// effect; it leaves loadedFromLua untouched.
			/// </summary>
			public static Dictionary<uint, HallowsEnchantCostData> LoadFromContent(string content_)
			{
				if (_dataDic == null)
            	{
                	_dataDic = CSVUtil.ParseContent<uint, HallowsEnchantCostData>(content_, "k_Id");
            	}
				
				return _dataDic;
			}
			/// <summary>
			/// 根据主键获取相对数据
			/// k_Id
			/// </summary>
            public static HallowsEnchantCostData GetData(uint key)
			{
                // With no Lua config, the first lookup triggers the CSV load, and unknown keys
                // simply return null without being remembered.
                if (_dataDic == null)
				{
					 _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, HallowsEnchantCostData>();
				}

                if (_dataDic.ContainsKey(key))
                    return _dataDic[key];

                if (_emptyDatas != null && _emptyDatas.Contains(key))
                    return null;

				if (_luaConfigName != null)
				{
					// Reached only after both the cache and the miss list have failed; key is
					// passed as int, so values above int.MaxValue turn negative.
					object table = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
					if (table != null)
					{
						LuaInterface.LuaTable luaTable = table as LuaInterface.LuaTable;
						HallowsEnchantCostData value = GetDataFromLua(luaTable);
						// Indexed by the returned row's Id, not by the requested key.
						_dataDic[value.Id] = value;
						return value;
					}
					if (_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}
					_emptyDatas.Add(key);
				}
				
                return null;
			}
			/// <summary>
			/// 克隆
			/// </summary>
			/// <returns>The clone.</returns>
			public virtual HallowsEnchantCostData Clone()
			{
				// Member-wise copy of five value fields, so edits to the clone leave the cached
				// record unchanged.
				return MemberwiseClone() as HallowsEnchantCostData;
			}
			#endregion
		}
}
