/*
 * Keeps UnionCamp configuration rows in a shared static cache keyed by Buildlv. The rows are
 * loaded from config/UnionCamp, or, once linkLuaConfig has set a name, through the gameConfig Lua
 * functions. Load fills the cache in bulk, and GetData serves single keys, asking Lua for missing
 * ones and remembering the keys Lua lacks until the next linkLuaConfig.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using GameBase.Util;

namespace Water.Config
{
    public class UnionCampData
    {
        /// <summary>
        /// Buildlv is the only key column; Load, LoadFromContent and GetData all index by it.
        /// </summary>
        [CSVElement("k_Buildlv")]
        public uint Buildlv;

        [CSVElement("i_Upneeds")]
        public int Upneeds;

        [CSVElement("i_Lvup_Capital")]
        public int Lvup_Capital;

        [CSVElement("i_Lvup_cooling")]
        public int Lvup_cooling;

        [CSVElement("s_Res")]
        public string Res;

        [CSVElement("i_AwardRate")]
        public int AwardRate;

        [CSVElement("i_Times")]
        public int Times;

        /// <summary>
        /// Lua-mode misses, checked by linear search before each Lua call.
        /// </summary>
        private static List<uint> _emptyDatas = null;
        private static Dictionary<uint, UnionCampData> _dataDic = null;
        private static string _luaConfigName = null;
        /// <summary>
        /// Stops Load from repeating the bulk Lua fetch, including when that fetch returned
        /// nothing.
        /// </summary>
        private static bool loadedFromLua = false;

        public static void linkLuaConfig(string luaConfigName_)
        {
            // A null name restores CSV mode, and all cached rows and misses are dropped either
            // way.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Copies each column from the Lua row by name into a new instance.
        /// </summary>
        private static UnionCampData GetDataFromLua(LuaTable t_)
        {
            return new UnionCampData()
            {
                Buildlv = t_.getUIntSelfField("Buildlv"),
                Upneeds = t_.getIntSelfField("Upneeds"),
                Lvup_Capital = t_.getIntSelfField("Lvup_Capital"),
                Lvup_cooling = t_.getIntSelfField("Lvup_cooling"),
                Res = t_.getStringSelfField("Res"),
                AwardRate = t_.getIntSelfField("AwardRate"),
                Times = t_.getIntSelfField("Times"),
            };
        }

        public static Dictionary<uint, UnionCampData> Load()
        {
            if(_luaConfigName == null)
            {
                if (_dataDic == null) _dataDic = GameBase.Util.CSVUtil.Parse<uint, UnionCampData>("config/UnionCamp", "k_Buildlv");
            }
            else if(loadedFromLua == false)
            {
                // Reuses any cache GetData started, so earlier single fetches are kept.
                if (_dataDic == null) _dataDic = new Dictionary<uint, UnionCampData>();
                var obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if(obj != null)
                {
                    var configTable = obj as LuaTable;
                    foreach (var t_ in configTable.ListValues)
                    {
                        var data = GetDataFromLua(t_ as LuaTable);
                        // Rows with equal Buildlv overwrite earlier ones.
                        _dataDic[data.Buildlv] = data;
                    }
                }
                loadedFromLua = true;
            }
            return _dataDic;
        }

        public static Dictionary<uint, UnionCampData> LoadFromContent(string content_)
        {
            // content_ is parsed only into an empty cache and is otherwise ignored.
            if (_dataDic == null) _dataDic = GameBase.Util.CSVUtil.ParseContent<uint, UnionCampData>(content_, "k_Buildlv");
            return _dataDic;
        }

        public static UnionCampData GetData(uint key)
        {
            // CSV mode loads the whole table here; Lua mode starts empty and loads per key.
            if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, UnionCampData>();

            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }

            if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }

            if(_luaConfigName != null)
            {
                // Keys above int.MaxValue are sent negative, for example 4294967295 as -1.
                var obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if(obj != null)
                {
                    var configTable = obj as LuaTable;
                    var data = GetDataFromLua(configTable);
                    // Cached under the row's Buildlv field rather than the requested key.
                    _dataDic[data.Buildlv] = data;
                    return data;
                }
                else
                {
                    if (_emptyDatas == null) _emptyDatas = new List<uint>();
                    _emptyDatas.Add(key);
                }
            }

            // A CSV-mode miss returns null here on every call.
            return null;
        }

        public virtual UnionCampData Clone()
        {
            // Shallow copy; its int and string fields make it independent of the cached row.
            return this.MemberwiseClone() as UnionCampData;
        }
    }
}
