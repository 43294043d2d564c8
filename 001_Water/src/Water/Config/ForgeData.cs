/*
 * Holds forge rows keyed by Id: a required level, a type, the produced item and count, and up to
 * four required item/count pairs. Load builds the whole static cache once, either from the CSV
 * asset config/Forge or, after linkLuaConfig, from a script table. GetData answers one key,
 * loading on first use; in script mode it fetches and caches missing entries one at a time.
 * linkLuaConfig resets the cache, the script-load flag and the list of known misses together.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config {
    // ForgeData
    public class ForgeData
    {
        /// <summary>
        /// This is the same key column name that is passed to CSVUtil.Parse and ParseContent below.
        /// </summary>
        [CSVElement("k_Id")]
        public uint Id;
        [CSVElement("i_ReqLevel")]
        public int ReqLevel;
        [CSVElement("i_Type")]
        public int Type;
        [CSVElement("i_ItemId")]
        public int ItemId;
        [CSVElement("i_Num")]
        public int Num;
        /// <summary>
        /// The four requirement pairs are read and stored as separate numbered fields. This class
        /// does not check whether a pair is filled or whether the counts are positive.
        /// </summary>
        [CSVElement("i_ReqItem1")]
        public int ReqItem1;
        [CSVElement("i_ItemNum1")]
        public int ItemNum1;
        [CSVElement("i_ReqItem2")]
        public int ReqItem2;
        [CSVElement("i_ItemNum2")]
        public int ItemNum2;
        [CSVElement("i_ReqItem3")]
        public int ReqItem3;
        [CSVElement("i_ItemNum3")]
        public int ItemNum3;
        [CSVElement("i_ReqItem4")]
        public int ReqItem4;
        [CSVElement("i_ItemNum4")]
        public int ItemNum4;

        /// <summary>
        /// Holds keys the script reported as absent. GetData searches it linearly, and it grows by
        /// one entry per distinct missing key until the next link.
        /// </summary>
        private static System.Collections.Generic.List<uint> _emptyDatas;
        private static Dictionary<uint, ForgeData> _dataDic = null;
        private static string _luaConfigName;
        private static bool loadedFromLua = false;

        /// <summary>
        /// Passing null returns the class to CSV mode. Either way, the next Load or GetData starts
        /// from an empty cache.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        private static ForgeData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            ForgeData tmpData = new ForgeData();
            // Each field is read by its name without the CSV prefix, e.g. ReqItem1 rather than
            // i_ReqItem1.
            tmpData.Id = t_.getUIntSelfField("Id");
            tmpData.ReqLevel = t_.getIntSelfField("ReqLevel");
            tmpData.Type = t_.getIntSelfField("Type");
            tmpData.ItemId = t_.getIntSelfField("ItemId");
            tmpData.Num = t_.getIntSelfField("Num");
            tmpData.ReqItem1 = t_.getIntSelfField("ReqItem1");
            tmpData.ItemNum1 = t_.getIntSelfField("ItemNum1");
            tmpData.ReqItem2 = t_.getIntSelfField("ReqItem2");
            tmpData.ItemNum2 = t_.getIntSelfField("ItemNum2");
            tmpData.ReqItem3 = t_.getIntSelfField("ReqItem3");
            tmpData.ItemNum3 = t_.getIntSelfField("ItemNum3");
            tmpData.ReqItem4 = t_.getIntSelfField("ReqItem4");
            tmpData.ItemNum4 = t_.getIntSelfField("ItemNum4");
            
            return tmpData;
        }

        public static Dictionary<uint, ForgeData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, ForgeData>("config/Forge", "k_Id");
                }
            }
            else
            {
                // The guard uses the flag rather than a null cache, because GetData may already
                // have created the dictionary and put single entries in it.
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, ForgeData>();
                    }
                    object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (luaTableObj != null)
                    {
                        LuaInterface.LuaTable luaTable = luaTableObj as LuaInterface.LuaTable;
                        foreach(LuaInterface.LuaTable t in luaTable.ListValues)
                        {
                            ForgeData dt = GetDataFromLua(t);
                            _dataDic[dt.Id] = dt;
                        }
                    }
                    // Set even when getConfigTable returned null, so a failed bulk load is not
                    // retried until linkLuaConfig runs again.
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        public static Dictionary<uint, ForgeData> LoadFromContent(string content_)
        {
            // If Load or GetData already built the cache, the given content is ignored and the
            // existing dictionary is returned.
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, ForgeData>(content_, "k_Id");
            }
            return _dataDic;
        }

        public static ForgeData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // Without a script link, the CSV is loaded here.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, ForgeData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                // A key recorded as missing returns null without asking the script again.
                return null;
            }

            if (_luaConfigName != null)
            {
                object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (luaTableObj != null)
                {
                    LuaInterface.LuaTable t = luaTableObj as LuaInterface.LuaTable;
                    ForgeData dt = GetDataFromLua(t);
                    _dataDic[dt.Id] = dt;
                    return dt;
                }
                else
                {
                    if (_emptyDatas == null)
                    {
                        _emptyDatas = new List<uint>();
                    }
                    _emptyDatas.Add(key);
                }
            }
            return null;
        }
        
        /// <summary>
        /// MemberwiseClone copies every field, so a caller can change the copy without touching the
        /// cached row.
        /// </summary>
        public virtual ForgeData Clone()
        {
            return this.MemberwiseClone() as ForgeData;
        }
    }
}
