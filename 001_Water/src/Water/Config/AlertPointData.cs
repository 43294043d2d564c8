/*
 * Keeps alert-point rows, each an Id with integer X and Y, in one static dictionary keyed by Id.
 * The rows come from the CSV asset config/AlertPoint unless linkLuaConfig has named a script
 * table. In that case Load pulls the whole table through LuaScriptMgr, and GetData fetches single
 * entries on demand. All state is static and shared, and linkLuaConfig wipes it, so it has to run
 * before any lookup that should see script data.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config {
    // AlertPointData
    public class AlertPointData
    {
        [CSVElement("k_Id")]
        public uint Id;
        [CSVElement("i_X")]
        public int X;
        [CSVElement("i_Y")]
        public int Y;

        private static System.Collections.Generic.List<uint> _emptyDatas;
        /// <summary>
        /// Shared by all three loaders and GetData. Once it is set, Load in CSV mode and
        /// LoadFromContent return it unchanged.
        /// </summary>
        private static Dictionary<uint, AlertPointData> _dataDic = null;
        private static string _luaConfigName;
        /// <summary>
        /// True after one bulk script load since the last link. It is set even when the script
        /// returns no table, so Load then keeps returning whatever the cache holds.
        /// </summary>
        private static bool loadedFromLua = false;

        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        private static AlertPointData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            AlertPointData tmpData = new AlertPointData();
            tmpData.Id = t_.getUIntSelfField("Id");
            tmpData.X = t_.getIntSelfField("X");
            tmpData.Y = t_.getIntSelfField("Y");
            
            return tmpData;
        }

        public static Dictionary<uint, AlertPointData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, AlertPointData>("config/AlertPoint", "k_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, AlertPointData>();
                    }
                    object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (luaTableObj != null)
                    {
                        LuaInterface.LuaTable luaTable = luaTableObj as LuaInterface.LuaTable;
                        // A later row with the same Id overwrites an earlier one. Entries already
                        // fetched one by one through GetData are replaced by the bulk copy.
                        foreach(LuaInterface.LuaTable t in luaTable.ListValues)
                        {
                            AlertPointData dt = GetDataFromLua(t);
                            _dataDic[dt.Id] = dt;
                        }
                    }
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        public static Dictionary<uint, AlertPointData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                // Only the first call parses; any later content is ignored until linkLuaConfig
                // resets the cache.
                _dataDic = CSVUtil.ParseContent<uint, AlertPointData>(content_, "k_Id");
            }
            return _dataDic;
        }

        public static AlertPointData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // Without a script link, the first lookup loads the CSV. With one, the cache is
                // created empty so lookups work before any load.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, AlertPointData>();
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
                // The key is cast to int, so in the default unchecked context keys above
                // int.MaxValue reach the script as negative numbers, e.g. 4294967295 becomes -1.
                object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (luaTableObj != null)
                {
                    LuaInterface.LuaTable t = luaTableObj as LuaInterface.LuaTable;
                    AlertPointData dt = GetDataFromLua(t);
                    // Cached under the Id read from the entry, not under key, so the next lookup
                    // skips the script only when the two match.
                    _dataDic[dt.Id] = dt;
                    return dt;
                }
                else
                {
                    if (_emptyDatas == null)
                    {
                        _emptyDatas = new List<uint>();
                    }
                    // Remembering the miss stops repeat script calls for the same key. Without a
                    // script link nothing is recorded, and every miss just returns null.
                    _emptyDatas.Add(key);
                }
            }
            return null;
        }
        
        public virtual AlertPointData Clone()
        {
            return this.MemberwiseClone() as AlertPointData;
        }
    }
}
