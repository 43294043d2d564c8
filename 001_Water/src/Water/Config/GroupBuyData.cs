/*
 * Serves group-buy activity rows from a static cache keyed by Actvt_Id, loaded from the CSV
 * resource config/GroupBuy unless linkLuaConfig has pointed it at a Lua table. The four statics
 * work together: _luaConfigName picks the mode, _dataDic holds rows, loadedFromLua marks that the
 * full Lua table was merged, and _emptyDatas lists keys Lua lacked. linkLuaConfig resets them all,
 * Load fills the table, GetData fetches single rows lazily, and LoadFromContent parses CSV text
 * from the caller.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using GameBase.Util;

namespace Water.Config
{
    /// <summary>
    /// 团购配置
    /// </summary>
    public class GroupBuyData
    {
        public GroupBuyData()
        {
        }

        /// <summary>
        /// 链接lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Exchange and FreeExchange are read as floats, the key Actvt_Id as uint, while MainId is
        /// a signed int.
        /// </summary>
        static private GroupBuyData GetDataFromLua(LuaTable t_)
        {
            return new GroupBuyData
            {
                MainId = t_.getIntSelfField("MainId"),
				Actvt_Id = t_.getUIntSelfField("Actvt_Id"),
				Item_1 = t_.getIntSelfField("Item_1"),
				Item_2 = t_.getIntSelfField("Item_2"),
				Exchange = t_.getFloatSelfField("Exchange"),
				GroupId = t_.getIntSelfField("GroupId"),
				FreeItemId = t_.getIntSelfField("FreeItemId"),
				FreeExchange = t_.getFloatSelfField("FreeExchange"),
            };
        }

        public static Dictionary<uint, GroupBuyData> Load()
        {
            // CSV mode parses the resource once; later calls return the same dictionary.
            if (null == _luaConfigName)
            {
                if (null == _dataDic)
                {
                    _dataDic = CSVUtil.Parse<uint, GroupBuyData>("config/GroupBuy", "k_Actvt_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (null == _dataDic)
                    {
                        _dataDic = new Dictionary<uint, GroupBuyData>();
                    }
                    // Fetches the full Lua table by name; its ListValues are turned into rows
                    // below.
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (null != obj)
                    {
                        var t = obj as LuaTable;
                        foreach (System.Object o in t.ListValues)
                        {
                            var t_ = o as LuaTable;
                            GroupBuyData td = GetDataFromLua(t_);
                            // Overwrites any row GetData already cached with the same Actvt_Id.
                            _dataDic[td.Actvt_Id] = td;
                        }
                    }
                    // Prevents a second merge until linkLuaConfig, even if Lua returned nothing.
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        public static Dictionary<uint, GroupBuyData> LoadFromContent(string content_)
        {
            // Content is used only when no dictionary exists, not even what GetData cached.
            if (null == _dataDic)
            {
                // Parses the text with k_Actvt_Id as the key column, whatever the Lua mode.
                _dataDic = CSVUtil.ParseContent<uint, GroupBuyData>(content_, "k_Actvt_Id");
            }
            return _dataDic;
        }

        static private Dictionary<uint, GroupBuyData> _dataDic = null;
        /// <summary>
        /// 根据所给键，查找配置
        /// </summary>
        public static GroupBuyData GetData(uint key)
        {
            // Without a Lua config, the first lookup loads the CSV.
            if (null == _dataDic)
            {
                // CSV mode loads the file here; Lua mode starts empty and fills entry by entry.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, GroupBuyData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else
            {
                if (null != _emptyDatas)
                {
                    // Short-circuits keys Lua already had no entry for.
                    if (_emptyDatas.Contains(key))
                    {
                        return null;
                    }
                }

                if (null != _luaConfigName)
                {
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                    if (null != obj)
                    {
                        LuaTable t = obj as LuaTable;
                        var t_ = GetDataFromLua(t);
                        // Keyed by the row's own Actvt_Id from Lua.
                        _dataDic[t_.Actvt_Id] = t_;
                        return t_;
                    }
                    else
                    {
                        if (null == _emptyDatas)
                        {
                            _emptyDatas = new List<uint>();
                        }
                        // Example: in Lua mode GetData(3) with no entry adds 3 and returns null; a
                        // repeat GetData(3) returns null at the check above. Cleared by
                        // linkLuaConfig.
                        _emptyDatas.Add(key);
                    }
                }
            }
            // Reached on a CSV-mode miss or after recording a Lua miss.
            return null;
        }

        private static List<uint> _emptyDatas;

		/// <summary>
        /// 主键（没用）
        /// </summary>
        [CSVElement("i_MainId")]
        public int MainId;

		/// <summary>
        /// 团购活动ID
        /// </summary>
        [CSVElement("k_Actvt_Id")]
        public uint Actvt_Id;

		/// <summary>
        /// 消耗的物品
        /// </summary>
        [CSVElement("i_Item_1")]
        public int Item_1;

        /// <summary>
        /// Second item id; read from i_Item_2 in CSV and Item_2 in Lua.
        /// </summary>
        [CSVElement("i_Item_2")]
        public int Item_2;

		/// <summary>
        /// 基础的扣费比例
        /// </summary>
        [CSVElement("f_Exchange")]
        public float Exchange;

		/// <summary>
        /// 基础概率组
        /// </summary>
        [CSVElement("i_GroupId")]
        public int GroupId;

		/// <summary>
        /// 0级的免费物品
        /// </summary>
        [CSVElement("i_FreeItemId")]
        public int FreeItemId;

		/// <summary>
        /// 0级免费物品的返回比例
        /// </summary>
        [CSVElement("f_FreeExchange")]
        public float FreeExchange;

		#region 私有属性
		private static string _luaConfigName = null; //使用lua表的表格名称
		private static bool loadedFromLua = false; //已从lua表中加载

		#endregion
		#region 公共方法

        /// <summary>
        /// Shallow copy; the fields are numbers, so edits to the copy stay off the cached row.
        /// </summary>
        public virtual GroupBuyData Clone()
        {
            return base.MemberwiseClone() as GroupBuyData;
        }

        #endregion
    }
}
