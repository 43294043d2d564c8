/*
 * Keeps the card-flip rows in a static dictionary keyed by card_id, not by the id field. The rows
 * come from the CSV resource config/Flop, or from a Lua table once linkLuaConfig has named one;
 * linkLuaConfig also discards the cache, the loaded flag and the miss list, so rows from the
 * previous source are not reused. Load brings in the whole table, GetData serves one row and in
 * Lua mode pulls single entries on demand, and LoadFromContent parses CSV text passed in.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using GameBase.Util;

namespace Water.Config
{
    /// <summary>
    /// 翻牌玩法配置
    /// </summary>
    public class FlopData
    {
        public FlopData()
        {
        }

        /// <summary>
        /// 链接lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            // Any later Load or GetData rebuilds from the newly named source.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        static private FlopData GetDataFromLua(LuaTable t_)
        {
            // card_id is read as uint to match the dictionary key type; id is a plain int.
            return new FlopData
            {
                id = t_.getIntSelfField("id"),
				card_id = t_.getUIntSelfField("card_id"),
				DropBox1 = t_.getIntSelfField("DropBox1"),
				drop_pro1 = t_.getIntSelfField("drop_pro1"),
				DropBox2 = t_.getIntSelfField("DropBox2"),
				drop_pro2 = t_.getIntSelfField("drop_pro2"),
				DropBox3 = t_.getIntSelfField("DropBox3"),
				drop_pro3 = t_.getIntSelfField("drop_pro3"),
				DropBox4 = t_.getIntSelfField("DropBox4"),
				drop_pro4 = t_.getIntSelfField("drop_pro4"),
				cost = t_.getStringSelfField("cost"),
            };
        }

        public static Dictionary<uint, FlopData> Load()
        {
            if (null == _luaConfigName)
            {
                if (null == _dataDic)
                {
                    // Parsed only when no dictionary exists, so a cache built by LoadFromContent
                    // or GetData is returned as is.
                    _dataDic = CSVUtil.Parse<uint, FlopData>("config/Flop", "k_card_id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (null == _dataDic)
                    {
                        // Keeps rows GetData cached earlier; table rows overwrite them by card_id.
                        _dataDic = new Dictionary<uint, FlopData>();
                    }
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (null != obj)
                    {
                        var t = obj as LuaTable;
                        foreach (System.Object o in t.ListValues)
                        {
                            var t_ = o as LuaTable;
                            FlopData td = GetDataFromLua(t_);
                            // Indexer assignment: duplicate card_id values end with the last row
                            // read.
                            _dataDic[td.card_id] = td;
                        }
                    }
                    // Marked loaded even when the table call returned null, so Load does not retry
                    // until linkLuaConfig runs.
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        public static Dictionary<uint, FlopData> LoadFromContent(string content_)
        {
            // Content is ignored once any dictionary exists, including what GetData cached.
            if (null == _dataDic)
            {
                _dataDic = CSVUtil.ParseContent<uint, FlopData>(content_, "k_card_id");
            }
            return _dataDic;
        }

        static private Dictionary<uint, FlopData> _dataDic = null;
        /// <summary>
        /// 根据所给键，查找配置
        /// </summary>
        public static FlopData GetData(uint key)
        {
            // Without a Lua config, the first lookup loads the CSV.
            if (null == _dataDic)
            {
                // In Lua mode an empty dictionary starts the cache, and Load later merges the full
                // table into it.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, FlopData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else
            {
                if (null != _emptyDatas)
                {
                    // A key Lua already reported missing returns null without a second Lua call.
                    if (_emptyDatas.Contains(key))
                    {
                        return null;
                    }
                }

                if (null != _luaConfigName)
                {
                    // Asks Lua for a single entry by key, passed as int.
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                    if (null != obj)
                    {
                        LuaTable t = obj as LuaTable;
                        var t_ = GetDataFromLua(t);
                        // Cached under the returned row's card_id, which later lookups use.
                        _dataDic[t_.card_id] = t_;
                        return t_;
                    }
                    else
                    {
                        if (null == _emptyDatas)
                        {
                            _emptyDatas = new List<uint>();
                        }
                        // Example: GetData(4) with no Lua entry records 4 here and returns null;
                        // GetData(4) again returns at the miss check. In CSV mode misses are not
                        // recorded.
                        _emptyDatas.Add(key);
                    }
                }
            }
            return null;
        }

        private static List<uint> _emptyDatas;

        /// <summary>
        /// Dictionary key for both CSV (k_card_id) and Lua rows.
        /// </summary>
        [CSVElement("k_card_id")]
        public uint card_id;

		/// <summary>
        /// 自身id
        /// </summary>
        [CSVElement("i_id")]
        public int id;

		/// <summary>
        /// dropbox1
        /// </summary>
        [CSVElement("i_DropBox1")]
        public int DropBox1;

		/// <summary>
        /// 掉落1概率
        /// </summary>
        [CSVElement("i_drop_pro1")]
        public int drop_pro1;

		/// <summary>
        /// dropbox2
        /// </summary>
        [CSVElement("i_DropBox2")]
        public int DropBox2;

		/// <summary>
        /// 掉落2概率
        /// </summary>
        [CSVElement("i_drop_pro2")]
        public int drop_pro2;

		/// <summary>
        /// dropbox3
        /// </summary>
        [CSVElement("i_DropBox3")]
        public int DropBox3;

		/// <summary>
        /// 掉落3概率
        /// </summary>
        [CSVElement("i_drop_pro3")]
        public int drop_pro3;

		/// <summary>
        /// dropbox4
        /// </summary>
        [CSVElement("i_DropBox4")]
        public int DropBox4;

		/// <summary>
        /// 掉落4概率
        /// </summary>
        [CSVElement("i_drop_pro4")]
        public int drop_pro4;

		/// <summary>
        /// 重置消耗
        /// </summary>
        [CSVElement("s_cost")]
        public string cost;

		#region 私有属性
		private static string _luaConfigName = null; //使用lua表的表格名称
		private static bool loadedFromLua = false; //已从lua表中加载

		#endregion
		#region 公共方法

        /// <summary>
        /// Shallow copy; the fields are numbers or a string, so changing the copy does not touch
        /// the cached row.
        /// </summary>
        public virtual FlopData Clone()
        {
            return base.MemberwiseClone() as FlopData;
        }

        #endregion
    }
}
