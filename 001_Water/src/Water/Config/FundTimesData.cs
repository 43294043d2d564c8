/*
 * Holds fund-times rows keyed by the lowercase id column, with open_time and bug_num kept as raw
 * strings that nothing here parses. The static cache is filled from the CSV asset config/FundTimes
 * or, once linkLuaConfig names a script table, from LuaScriptMgr. Script data arrives either in
 * bulk through Load or entry by entry through GetData. linkLuaConfig clears everything it shares
 * with the loaders.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config {
    // FundTimesData
    public class FundTimesData
    {
        /// <summary>
        /// The key column is k_id in lower case, matching the name given to CSVUtil below; the
        /// script side reads it as id.
        /// </summary>
        [CSVElement("k_id")]
        public uint id;
        [CSVElement("s_open_time")]
        public string open_time;
        [CSVElement("s_bug_num")]
        public string bug_num;

        private static System.Collections.Generic.List<uint> _emptyDatas;
        private static Dictionary<uint, FundTimesData> _dataDic = null;
        private static string _luaConfigName;
        private static bool loadedFromLua = false;

        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        private static FundTimesData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            FundTimesData tmpData = new FundTimesData();
            // getUIntSelfField fills the key, while the two text fields come through
            // getStringSelfField unchanged.
            tmpData.id = t_.getUIntSelfField("id");
            tmpData.open_time = t_.getStringSelfField("open_time");
            tmpData.bug_num = t_.getStringSelfField("bug_num");
            
            return tmpData;
        }

        public static Dictionary<uint, FundTimesData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, FundTimesData>("config/FundTimes", "k_id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, FundTimesData>();
                    }
                    // Asks the script for the full table by the linked name; the foreach casts
                    // each list value to LuaTable.
                    object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (luaTableObj != null)
                    {
                        LuaInterface.LuaTable luaTable = luaTableObj as LuaInterface.LuaTable;
                        foreach(LuaInterface.LuaTable t in luaTable.ListValues)
                        {
                            FundTimesData dt = GetDataFromLua(t);
                            // Rows are stored by their own id, so a repeated id keeps the last
                            // row.
                            _dataDic[dt.id] = dt;
                        }
                    }
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        public static Dictionary<uint, FundTimesData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, FundTimesData>(content_, "k_id");
            }
            return _dataDic;
        }

        public static FundTimesData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // This makes GetData usable before Load; without a script link it loads the CSV.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, FundTimesData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }

            if (_luaConfigName != null)
            {
                // Only reached for keys that are neither cached nor recorded as missing.
                object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (luaTableObj != null)
                {
                    LuaInterface.LuaTable t = luaTableObj as LuaInterface.LuaTable;
                    FundTimesData dt = GetDataFromLua(t);
                    _dataDic[dt.id] = dt;
                    return dt;
                }
                else
                {
                    if (_emptyDatas == null)
                    {
                        _emptyDatas = new List<uint>();
                    }
                    // Later lookups of this key return null at the miss-list check without calling
                    // the script.
                    _emptyDatas.Add(key);
                }
            }
            // In CSV mode a missing key ends here every time, and no miss is recorded.
            return null;
        }
        
        /// <summary>
        /// Shallow copy; the string fields are shared with the cached row.
        /// </summary>
        public virtual FundTimesData Clone()
        {
            return this.MemberwiseClone() as FundTimesData;
        }
    }
}
