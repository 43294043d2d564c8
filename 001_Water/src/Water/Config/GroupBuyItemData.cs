/*
 * Holds group-buy item rows in a static cache keyed by Group_Id, read from the CSV resource
 * config/GroupBuyItem or, after linkLuaConfig, from a named Lua table. In Lua mode rows enter
 * either all at once through Load or singly through GetData, and both write into the same
 * dictionary, so the two calls may come in either order. linkLuaConfig clears the cache and miss
 * list; LoadFromContent fills an empty cache from caller-supplied CSV text.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using GameBase.Util;

namespace Water.Config
{
    /// <summary>
    /// 团购购买类型配置
    /// </summary>
    public class GroupBuyItemData
    {
        public GroupBuyItemData()
        {
        }

        /// <summary>
        /// 链接lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            // Setting a name switches to Lua mode and null goes back to CSV; the cache is rebuilt
            // on next use.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        static private GroupBuyItemData GetDataFromLua(LuaTable t_)
        {
            // Field names match the CSV columns minus the type prefix, so k_Group_Id becomes
            // Group_Id.
            return new GroupBuyItemData
            {
                MainId = t_.getIntSelfField("MainId"),
				Group_Id = t_.getUIntSelfField("Group_Id"),
				Type = t_.getIntSelfField("Type"),
				Item_1 = t_.getIntSelfField("Item_1"),
				Num = t_.getIntSelfField("Num"),
				Price = t_.getIntSelfField("Price"),
				MaxPro = t_.getIntSelfField("MaxPro"),
            };
        }

        public static Dictionary<uint, GroupBuyItemData> Load()
        {
            if (null == _luaConfigName)
            {
                if (null == _dataDic)
                {
                    _dataDic = CSVUtil.Parse<uint, GroupBuyItemData>("config/GroupBuyItem", "k_Group_Id");
                }
            }
            else
            {
                // Once set, Load returns the cache without calling Lua again, until linkLuaConfig
                // resets the flag.
                if (!loadedFromLua)
                {
                    if (null == _dataDic)
                    {
                        _dataDic = new Dictionary<uint, GroupBuyItemData>();
                    }
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (null != obj)
                    {
                        var t = obj as LuaTable;
                        foreach (System.Object o in t.ListValues)
                        {
                            var t_ = o as LuaTable;
                            GroupBuyItemData td = GetDataFromLua(t_);
                            // Group_Id is the key; rows sharing one keep only the last read.
                            _dataDic[td.Group_Id] = td;
                        }
                    }
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        public static Dictionary<uint, GroupBuyItemData> LoadFromContent(string content_)
        {
            // Existing dictionaries, even what GetData cached, cause the content to be ignored.
            if (null == _dataDic)
            {
                // k_Group_Id is the key column here as in Load.
                _dataDic = CSVUtil.ParseContent<uint, GroupBuyItemData>(content_, "k_Group_Id");
            }
            return _dataDic;
        }

        static private Dictionary<uint, GroupBuyItemData> _dataDic = null;
        /// <summary>
        /// 根据所给键，查找配置
        /// </summary>
        public static GroupBuyItemData GetData(uint key)
        {
            // Without a Lua config, the first lookup loads the CSV.
            if (null == _dataDic)
            {
                // In Lua mode an empty dictionary is enough; rows arrive one at a time below.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, GroupBuyItemData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                // Returns the cached instance; changes to it show up in every later lookup.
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

                if (null != _luaConfigName)
                {
                    // Single-entry Lua lookup, the key passed as int.
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                    if (null != obj)
                    {
                        LuaTable t = obj as LuaTable;
                        var t_ = GetDataFromLua(t);
                        // Stored by the returned row's Group_Id so later hits skip Lua.
                        _dataDic[t_.Group_Id] = t_;
                        return t_;
                    }
                    else
                    {
                        if (null == _emptyDatas)
                        {
                            _emptyDatas = new List<uint>();
                        }
                        // Example: GetData(12) with no Lua entry records 12 and returns null; a
                        // second call returns at the miss check without calling Lua.
                        _emptyDatas.Add(key);
                    }
                }
            }
            // CSV-mode misses and freshly recorded Lua misses both end here.
            return null;
        }

        /// <summary>
        /// Lua misses since the last linkLuaConfig; CSV misses are not added.
        /// </summary>
        private static List<uint> _emptyDatas;

		/// <summary>
        /// 主键（没用）
        /// </summary>
        [CSVElement("i_MainId")]
        public int MainId;

		/// <summary>
        /// 组ID
        /// </summary>
        [CSVElement("k_Group_Id")]
        public uint Group_Id;

		/// <summary>
        /// 团购类型
        /// </summary>
        [CSVElement("i_Type")]
        public int Type;

		/// <summary>
        /// 商品包ID
        /// </summary>
        [CSVElement("i_Item_1")]
        public int Item_1;

		/// <summary>
        /// 数量
        /// </summary>
        [CSVElement("i_Num")]
        public int Num;

		/// <summary>
        /// 概率
        /// </summary>
        [CSVElement("i_Price")]
        public int Price;

		/// <summary>
        /// 上限
        /// </summary>
        [CSVElement("i_MaxPro")]
        public int MaxPro;

		#region 私有属性
		private static string _luaConfigName = null; //使用lua表的表格名称
		private static bool loadedFromLua = false; //已从lua表中加载

		#endregion
		#region 公共方法

        /// <summary>
        /// Shallow copy; all fields are value types, so the copy can be edited apart from the
        /// cache.
        /// </summary>
        public virtual GroupBuyItemData Clone()
        {
            return base.MemberwiseClone() as GroupBuyItemData;
        }

        #endregion
    }
}
