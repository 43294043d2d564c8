/*
 * Loads Shop_positionData rows, keyed by Id, into one static dictionary shared by all callers. The
 * source is the CSV resource config/Shop_position unless linkLuaConfig has named a Lua config. In
 * that case Load merges the whole Lua table, and GetData asks Lua for each uncached key and
 * remembers the ones it lacks.
 */
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
		public class Shop_positionData
		{
			#region CSV配置
			// (auto gen)
			[CSVElement("k_Id")]

			public uint Id;
			/// <summary>
			/// ShopId, Position, Drop_Group and Player_Group are plain columns; only Id is used as
			/// a key.
			/// </summary>
			[CSVElement("i_ShopId")]

			public int ShopId;
			[CSVElement("i_Position")]

			public int Position;
			[CSVElement("i_Drop_Group")]

			public int Drop_Group;
			[CSVElement("i_Player_Group")]

			public int Player_Group;
			#endregion
			/// <summary>
			/// Filled only when a Lua entry lookup returns null, and reset solely by linkLuaConfig.
			/// </summary>
			private static List<uint> _emptyDatas = null;

			private static string _luaConfigName = null;
			private static bool loadedFromLua = false;
			
			/// <summary>
			/// Call this before any lookup against the new source: it discards cached rows and
			/// misses, so a name change never serves stale entries.
			/// </summary>
			public static void linkLuaConfig(string luaConfigName_)
			{
				_luaConfigName = luaConfigName_;
				_dataDic = null;
				loadedFromLua = false;
				_emptyDatas = null;
			}
			
			#region 加载读取
			private static Shop_positionData GetDataFromLua(LuaInterface.LuaTable t_)
			{
				return new Shop_positionData()
				{
            Id = t_.getUIntSelfField("Id"),
            ShopId = t_.getIntSelfField("ShopId"),
            Position = t_.getIntSelfField("Position"),
            Drop_Group = t_.getIntSelfField("Drop_Group"),
            Player_Group = t_.getIntSelfField("Player_Group"),
				};
			}
			private static Dictionary<uint, Shop_positionData> _dataDic = null;
			/// <summary>
			/// 加载全部数据
			/// </summary>
			/// <returns>The load.</returns>
			public static Dictionary<uint, Shop_positionData> Load()
			{
				if (_luaConfigName == null)
				{
					if (_dataDic == null)
                	{
                    	_dataDic = CSVUtil.Parse<uint, Shop_positionData>("config/Shop_position", "k_Id");
                	}
				}
				else
				{
					// Once true, later Load calls return the cache as is, including any rows
					// GetData has added since.
					if (loadedFromLua == false)
					{
						if (_dataDic == null)
						{
							_dataDic = new Dictionary<uint, Shop_positionData>();
						}
						object table = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
						if (table != null)
						{
							LuaInterface.LuaTable luaTable = table as LuaInterface.LuaTable;
							foreach (LuaInterface.LuaTable t in luaTable.ListValues)
							{
								Shop_positionData value = GetDataFromLua(t);
								_dataDic[value.Id] = value;
							}
						}
						loadedFromLua = true;
					}
				}
				
				return _dataDic;
			}
			/// <summary>
			/// A no-op whenever the cache already exists, so content_ is ignored after any earlier
			/// load.
			/// </summary>
			public static Dictionary<uint, Shop_positionData> LoadFromContent(string content_)
			{
				if (_dataDic == null)
            	{
                	_dataDic = CSVUtil.ParseContent<uint, Shop_positionData>(content_, "k_Id");
            	}
				
				return _dataDic;
			}
			/// <summary>
			/// 根据主键获取相对数据
			/// k_Id
			/// </summary>
            public static Shop_positionData GetData(uint key)
			{
                // Without a linked Lua config the first lookup loads the CSV, and misses are not
                // remembered.
                if (_dataDic == null)
				{
					 // Lua mode starts from an empty dictionary here; Load is not called.
					 _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, Shop_positionData>();
				}

                if (_dataDic.ContainsKey(key))
                    return _dataDic[key];

                if (_emptyDatas != null && _emptyDatas.Contains(key))
                    return null;

				if (_luaConfigName != null)
				{
					// Only Lua mode reaches this call; a CSV-mode miss falls through to return
					// null.
					object table = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
					if (table != null)
					{
						LuaInterface.LuaTable luaTable = table as LuaInterface.LuaTable;
						Shop_positionData value = GetDataFromLua(luaTable);
						// Stored under the row's Id, so a row whose Id differs from key is fetched
						// again on the next request.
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
			public virtual Shop_positionData Clone()
			{
				// Shallow clone; all five fields are value types, so nothing is shared with the
				// cache.
				return MemberwiseClone() as Shop_positionData;
			}
			#endregion
		}
}
