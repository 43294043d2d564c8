/*
 * Holds per-union-level rows keyed by the Unionlv column, each with seven integer settings such as
 * Mem_max and Lvup_cooling, stored as read. A static dictionary is filled from the CSV asset
 * config/Unionlv or, after linkLuaConfig names a script table, from LuaScriptMgr. Load pulls
 * everything at once, while GetData looks up one level, fetches it from the script on a miss and
 * remembers levels the script lacks. linkLuaConfig clears the cache, the bulk-load flag and the
 * miss list together.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config {
    // UnionlvData
    public class UnionlvData
    {
        /// <summary>
        /// The level number itself is the key, so GetData(3) returns the row whose Unionlv is 3, if
        /// there is one.
        /// </summary>
        [CSVElement("k_Unionlv")]
        public uint Unionlv;
        /// <summary>
        /// These integers are stored as read, with no range checks in this class.
        /// </summary>
        [CSVElement("i_Num1")]
        public int Num1;
        [CSVElement("i_Num2")]
        public int Num2;
        [CSVElement("i_Lvupneeds")]
        public int Lvupneeds;
        [CSVElement("i_Mem_max")]
        public int Mem_max;
        [CSVElement("i_Lvup_Capital")]
        public int Lvup_Capital;
        [CSVElement("i_Lvup_cooling")]
        public int Lvup_cooling;
        [CSVElement("i_Limit_num")]
        public int Limit_num;

        /// <summary>
        /// Script-mode list of levels with no entry; List.Contains scans it linearly.
        /// </summary>
        private static System.Collections.Generic.List<uint> _emptyDatas;
        private static Dictionary<uint, UnionlvData> _dataDic = null;
        private static string _luaConfigName;
        /// <summary>
        /// Tracks whether the full script table has been merged since the last link.
        /// </summary>
        private static bool loadedFromLua = false;

        /// <summary>
        /// Pass null to go back to CSV mode; the next access reloads from the chosen source.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        private static UnionlvData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            UnionlvData tmpData = new UnionlvData();
            tmpData.Unionlv = t_.getUIntSelfField("Unionlv");
            tmpData.Num1 = t_.getIntSelfField("Num1");
            tmpData.Num2 = t_.getIntSelfField("Num2");
            tmpData.Lvupneeds = t_.getIntSelfField("Lvupneeds");
            tmpData.Mem_max = t_.getIntSelfField("Mem_max");
            tmpData.Lvup_Capital = t_.getIntSelfField("Lvup_Capital");
            tmpData.Lvup_cooling = t_.getIntSelfField("Lvup_cooling");
            tmpData.Limit_num = t_.getIntSelfField("Limit_num");
            
            return tmpData;
        }

        public static Dictionary<uint, UnionlvData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, UnionlvData>("config/Unionlv", "k_Unionlv");
                }
            }
            else
            {
                // A null cache is not enough to decide this, since GetData may have created it
                // already and put single entries in it.
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, UnionlvData>();
                    }
                    object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (luaTableObj != null)
                    {
                        LuaInterface.LuaTable luaTable = luaTableObj as LuaInterface.LuaTable;
                        foreach(LuaInterface.LuaTable t in luaTable.ListValues)
                        {
                            UnionlvData dt = GetDataFromLua(t);
                            // Bulk rows overwrite same-level entries that GetData fetched earlier.
                            _dataDic[dt.Unionlv] = dt;
                        }
                    }
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        public static Dictionary<uint, UnionlvData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                // Has an effect only before the cache exists, and it does not set the script-load
                // flag.
                _dataDic = CSVUtil.ParseContent<uint, UnionlvData>(content_, "k_Unionlv");
            }
            return _dataDic;
        }

        public static UnionlvData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // Without a Lua config, the first lookup loads the CSV.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, UnionlvData>();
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
                // In script mode the level is sent as an int; levels up to int.MaxValue pass
                // unchanged.
                object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (luaTableObj != null)
                {
                    LuaInterface.LuaTable t = luaTableObj as LuaInterface.LuaTable;
                    UnionlvData dt = GetDataFromLua(t);
                    // Stored by the returned row's Unionlv, which has to equal the key for later
                    // lookups to hit the cache.
                    _dataDic[dt.Unionlv] = dt;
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
            // Also reached in CSV mode for any level absent from the asset; those misses are not
            // recorded.
            return null;
        }
        
        /// <summary>
        /// Shallow copy; all fields are values, so the copy is independent of the cached row.
        /// </summary>
        public virtual UnionlvData Clone()
        {
            return this.MemberwiseClone() as UnionlvData;
        }
    }
}
