/*
 * Keeps seven-day chest rows in a static dictionary keyed by id, built from the CSV resource
 * config/SevendayChest or from the Lua table that linkLuaConfig names. linkLuaConfig must come
 * before lookups meant for the new source, since it throws away the cache, the loaded flag and the
 * miss list. In Lua mode GetData fills the dictionary row by row and Load merges the full table
 * into the same dictionary; LoadFromContent fills an empty cache from CSV text supplied by the
 * caller.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using GameBase.Util;

namespace Water.Config
{
    /// <summary>
    /// 七日免费宝箱
    /// </summary>
    public class SevendayChestData
    {
        public SevendayChestData()
        {
        }

        /// <summary>
        /// 链接lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            // Null selects CSV mode again.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        static private SevendayChestData GetDataFromLua(LuaTable t_)
        {
            // Maps one Lua table to a row; the three award slots are read as separate type, id and
            // count fields, AwardType1 through AwardNum3.
            return new SevendayChestData
            {
                id = t_.getUIntSelfField("id"),
				activity_group = t_.getIntSelfField("activity_group"),
				times = t_.getIntSelfField("times"),
				AwardType1 = t_.getIntSelfField("AwardType1"),
				AwardId1 = t_.getIntSelfField("AwardId1"),
				AwardNum1 = t_.getIntSelfField("AwardNum1"),
				AwardType2 = t_.getIntSelfField("AwardType2"),
				AwardId2 = t_.getIntSelfField("AwardId2"),
				AwardNum2 = t_.getIntSelfField("AwardNum2"),
				AwardType3 = t_.getIntSelfField("AwardType3"),
				AwardId3 = t_.getIntSelfField("AwardId3"),
				AwardNum3 = t_.getIntSelfField("AwardNum3"),
            };
        }

        public static Dictionary<uint, SevendayChestData> Load()
        {
            if (null == _luaConfigName)
            {
                if (null == _dataDic)
                {
                    // Parsed once; a dictionary already made by GetData or LoadFromContent is
                    // returned unchanged.
                    _dataDic = CSVUtil.Parse<uint, SevendayChestData>("config/SevendayChest", "k_id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (null == _dataDic)
                    {
                        _dataDic = new Dictionary<uint, SevendayChestData>();
                    }
                    // Full-table call; a null result leaves the dictionary as it was.
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (null != obj)
                    {
                        var t = obj as LuaTable;
                        foreach (System.Object o in t.ListValues)
                        {
                            var t_ = o as LuaTable;
                            SevendayChestData td = GetDataFromLua(t_);
                            // Same-id rows overwrite, both earlier GetData entries and duplicates
                            // within the table.
                            _dataDic[td.id] = td;
                        }
                    }
                    // Set whether or not Lua returned a table, so this merge runs once per
                    // linkLuaConfig.
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        public static Dictionary<uint, SevendayChestData> LoadFromContent(string content_)
        {
            // Ignored whenever a dictionary exists, including what GetData cached.
            if (null == _dataDic)
            {
                // k_id is the key column; the text is parsed even in Lua mode when the cache is
                // empty.
                _dataDic = CSVUtil.ParseContent<uint, SevendayChestData>(content_, "k_id");
            }
            return _dataDic;
        }

        static private Dictionary<uint, SevendayChestData> _dataDic = null;
        /// <summary>
        /// 根据所给键，查找配置
        /// </summary>
        public static SevendayChestData GetData(uint key)
        {
            // Without a Lua config, the first lookup loads the CSV.
            if (null == _dataDic)
            {
                // For Lua mode, start from an empty dictionary; entries come from getConfigEntry
                // below.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, SevendayChestData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                // The cached object itself is returned; edits to it are visible to later callers.
                return _dataDic[key];
            }
            else
            {
                if (null != _emptyDatas)
                {
                    if (_emptyDatas.Contains(key))
                    {
                        // A key Lua has already reported missing returns null without calling Lua.
                        return null;
                    }
                }

                if (null != _luaConfigName)
                {
                    // Looks up a single Lua entry, passing the key as int.
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                    if (null != obj)
                    {
                        LuaTable t = obj as LuaTable;
                        var t_ = GetDataFromLua(t);
                        // Cached under the id Lua returned, so a later GetData for that id is a
                        // hit.
                        _dataDic[t_.id] = t_;
                        return t_;
                    }
                    else
                    {
                        if (null == _emptyDatas)
                        {
                            _emptyDatas = new List<uint>();
                        }
                        // Example: GetData(8) finds no row and Lua returns null, so 8 is added and
                        // null returned; GetData(8) again returns null at the miss check with no
                        // Lua call.
                        _emptyDatas.Add(key);
                    }
                }
            }
            // Also the result of a CSV-mode miss, which is not recorded.
            return null;
        }

        /// <summary>
        /// Lua misses since the last linkLuaConfig, searched linearly.
        /// </summary>
        private static List<uint> _emptyDatas;

		/// <summary>
        /// 宝箱id
        /// </summary>
        [CSVElement("k_id")]
        public uint id;

		/// <summary>
        /// 对应活动ID
        /// </summary>
        [CSVElement("i_activity_group")]
        public int activity_group;

		/// <summary>
        /// 领取奖次索引
        /// </summary>
        [CSVElement("i_times")]
        public int times;

		/// <summary>
        /// 奖励类型1
        /// </summary>
        [CSVElement("i_AwardType1")]
        public int AwardType1;

		/// <summary>
        /// 所给物品的id
        /// </summary>
        [CSVElement("i_AwardId1")]
        public int AwardId1;

		/// <summary>
        /// 奖励值1
        /// </summary>
        [CSVElement("i_AwardNum1")]
        public int AwardNum1;

		/// <summary>
        /// 奖励类型2
        /// </summary>
        [CSVElement("i_AwardType2")]
        public int AwardType2;

		/// <summary>
        /// 所给物品的id
        /// </summary>
        [CSVElement("i_AwardId2")]
        public int AwardId2;

		/// <summary>
        /// 奖励值2
        /// </summary>
        [CSVElement("i_AwardNum2")]
        public int AwardNum2;

		/// <summary>
        /// 奖励类型3
        /// </summary>
        [CSVElement("i_AwardType3")]
        public int AwardType3;

		/// <summary>
        /// 所给物品的id
        /// </summary>
        [CSVElement("i_AwardId3")]
        public int AwardId3;

		/// <summary>
        /// 奖励值3
        /// </summary>
        [CSVElement("i_AwardNum3")]
        public int AwardNum3;

		#region 私有属性
		private static string _luaConfigName = null; //使用lua表的表格名称
		private static bool loadedFromLua = false; //已从lua表中加载

		#endregion
		#region 公共方法

        /// <summary>
        /// Shallow copy; all fields are integers, so the copy can change without touching the
        /// cached row.
        /// </summary>
        public virtual SevendayChestData Clone()
        {
            return base.MemberwiseClone() as SevendayChestData;
        }

        #endregion
    }
}
