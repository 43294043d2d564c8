/*
 * Caches shop rows in static state keyed by Id, read from the CSV resource config/Commonshop or,
 * once linkLuaConfig names a Lua table, from Lua through gameConfig.getConfigTable and
 * gameConfig.getConfigEntry. linkLuaConfig chooses the source and clears the dictionary, the
 * loaded flag and the miss list, so it belongs before the Load or GetData calls meant to use that
 * source. Load fills the whole table, GetData returns one row and in Lua mode fetches rows one at
 * a time, and LoadFromContent parses CSV text from the caller.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using GameBase.Util;

namespace Water.Config
{
    /// <summary>
    /// 通用商店配置
    /// </summary>
    public class CommonshopData
    {
        public CommonshopData()
        {
        }

        /// <summary>
        /// 链接lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            // Null switches back to CSV mode; rows and recorded misses from the old source are
            // dropped here.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Lua fields use bare names (Item_id) where the CSV columns carry a type prefix
        /// (i_Item_id).
        /// </summary>
        static private CommonshopData GetDataFromLua(LuaTable t_)
        {
            return new CommonshopData
            {
                Id = t_.getUIntSelfField("Id"),
				Type = t_.getIntSelfField("Type"),
				Item_id = t_.getIntSelfField("Item_id"),
				Item_Num = t_.getIntSelfField("Item_Num"),
				Cost_Id = t_.getIntSelfField("Cost_Id"),
				Cost_Price = t_.getIntSelfField("Cost_Price"),
				Price_increase = t_.getStringSelfField("Price_increase"),
				Buy_Limit = t_.getStringSelfField("Buy_Limit"),
				buy_condition = t_.getIntSelfField("buy_condition"),
            };
        }

        public static Dictionary<uint, CommonshopData> Load()
        {
            if (null == _luaConfigName)
            {
                if (null == _dataDic)
                {
                    _dataDic = CSVUtil.Parse<uint, CommonshopData>("config/Commonshop", "k_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    // Rows GetData already cached are kept; the full table overwrites them where
                    // the Id matches, and of two Lua rows with one Id the later one wins.
                    if (null == _dataDic)
                    {
                        _dataDic = new Dictionary<uint, CommonshopData>();
                    }
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (null != obj)
                    {
                        var t = obj as LuaTable;
                        foreach (System.Object o in t.ListValues)
                        {
                            var t_ = o as LuaTable;
                            CommonshopData td = GetDataFromLua(t_);
                            _dataDic[td.Id] = td;
                        }
                    }
                    // Set even when Lua returned null, so later calls return the cache without
                    // asking Lua again until linkLuaConfig runs.
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        /// <summary>
        /// Ignores _luaConfigName, so in Lua mode it can still fill an empty cache with CSV rows.
        /// </summary>
        public static Dictionary<uint, CommonshopData> LoadFromContent(string content_)
        {
            // Only used when no dictionary exists, not even what GetData cached.
            if (null == _dataDic)
            {
                _dataDic = CSVUtil.ParseContent<uint, CommonshopData>(content_, "k_Id");
            }
            return _dataDic;
        }

        static private Dictionary<uint, CommonshopData> _dataDic = null;
        /// <summary>
        /// 根据所给键，查找配置
        /// </summary>
        public static CommonshopData GetData(uint key)
        {
            // Without a Lua config, the first lookup loads the CSV.
            if (null == _dataDic)
            {
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, CommonshopData>();
            }
            // Hits return the cached instance, not a copy, so edits to it show in later lookups.
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else
            {
                if (null != _emptyDatas)
                {
                    if (_emptyDatas.Contains(key))
                    {
                        return null;
                    }
                }

                // In CSV mode a miss returns null and is not recorded in _emptyDatas.
                if (null != _luaConfigName)
                {
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                    if (null != obj)
                    {
                        LuaTable t = obj as LuaTable;
                        var t_ = GetDataFromLua(t);
                        // Cached under the row's own Id: a row with Id 7 fetched by GetData(7)
                        // answers the next GetData(7) from _dataDic.
                        _dataDic[t_.Id] = t_;
                        return t_;
                    }
                    else
                    {
                        if (null == _emptyDatas)
                        {
                            _emptyDatas = new List<uint>();
                        }
                        // Example: GetData(9) gets null from Lua, so 9 is recorded and null
                        // returned; a second GetData(9) stops at the miss-list check. Only
                        // linkLuaConfig clears the list.
                        _emptyDatas.Add(key);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Linear list of keys Lua had no entry for.
        /// </summary>
        private static List<uint> _emptyDatas;

		/// <summary>
        /// 序号（没用）
        /// </summary>
        [CSVElement("k_Id")]
        public uint Id;

		/// <summary>
        /// 商店类型（没用）
        /// </summary>
        [CSVElement("i_Type")]
        public int Type;

		/// <summary>
        /// 道具ID
        /// </summary>
        [CSVElement("i_Item_id")]
        public int Item_id;

		/// <summary>
        /// 道具数量
        /// </summary>
        [CSVElement("i_Item_Num")]
        public int Item_Num;

		/// <summary>
        /// 货币ID
        /// </summary>
        [CSVElement("i_Cost_Id")]
        public int Cost_Id;

		/// <summary>
        /// 货币数
        /// </summary>
        [CSVElement("i_Cost_Price")]
        public int Cost_Price;

		/// <summary>
        /// 货币消耗增加,（字符串，中间用|分割，代表现价，后面数字代表次数，可是现价，但次数不能高于任何一个前面的次数）
        /// </summary>
        [CSVElement("s_Price_increase")]
        public string Price_increase;

		/// <summary>
        /// 购买限制
        /// </summary>
        [CSVElement("s_Buy_Limit")]
        public string Buy_Limit;

		/// <summary>
        /// 购买条件
        /// </summary>
        [CSVElement("i_buy_condition")]
        public int buy_condition;

		#region 私有属性
		private static string _luaConfigName = null; //使用lua表的表格名称
		private static bool loadedFromLua = false; //已从lua表中加载

		#endregion
		#region 公共方法

        /// <summary>
        /// Shallow copy; the fields are numbers and strings, so edits to the copy leave the cached
        /// row unchanged.
        /// </summary>
        public virtual CommonshopData Clone()
        {
            return base.MemberwiseClone() as CommonshopData;
        }

        #endregion
    }
}
