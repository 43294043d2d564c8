/*
 * Keeps union-shop rows in one static dictionary keyed by the Buildlv column. Each row holds
 * Upneeds, Lvup_Capital, Lvup_cooling and Buydiscount numbers. Without a Lua config the rows are
 * parsed once from the CSV resource "config/Unionshop". After linkLuaConfig, Load merges the whole
 * table from gameConfig.getConfigTable into the same dictionary. In that mode GetData asks
 * gameConfig.getConfigEntry for one row per missed key and remembers keys that came back empty.
 * The four static fields are shared by every caller until linkLuaConfig resets them.
 */
using System.Collections.Generic;
using GameBase.Util;
using Water.Config;

namespace Water.Config
{
    public class UnionshopData
    {
        /// <summary>
        /// Shared cache keyed by Buildlv; null until the first load.
        /// </summary>
        private static Dictionary<uint, UnionshopData> _dataDic = null;
        /// <summary>
        /// Buildlv values Lua reported missing. It is null in CSV mode and after every
        /// linkLuaConfig.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static string _luaConfigName;
        /// <summary>
        /// Set after the first Lua-mode Load even when Lua returned nothing, so Load queries the
        /// full table at most once per linkLuaConfig.
        /// </summary>
        private static bool loadedFromLua = false;

        /// <summary>
        /// Both the CSV key column and the field that the Lua paths use as the dictionary key.
        /// </summary>
        [CSVElement("k_Buildlv")]
        public uint Buildlv;
        [CSVElement("i_Upneeds")]
        public int Upneeds;
        [CSVElement("i_Lvup_Capital")]
        public int Lvup_Capital;
        [CSVElement("i_Lvup_cooling")]
        public int Lvup_cooling;
        [CSVElement("i_Buydiscount")]
        public int Buydiscount;

        /// <summary>
        /// 使用Lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            // Null switches back to CSV mode. All cached rows and misses are dropped, so the next
            // lookup loads from the new source.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        
        private static UnionshopData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            UnionshopData data = new UnionshopData();
            // Lua field names are the C# member names, including the mixed-case "Lvup_cooling".
            data.Buildlv = t_.getUIntSelfField("Buildlv");
            data.Upneeds = t_.getIntSelfField("Upneeds");
            data.Lvup_Capital = t_.getIntSelfField("Lvup_Capital");
            data.Lvup_cooling = t_.getIntSelfField("Lvup_cooling");
            data.Buydiscount = t_.getIntSelfField("Buydiscount");
            return data;
        }
        public static Dictionary<uint, UnionshopData> Load()
        {
            if (_luaConfigName == null)
            {
	        	if (_dataDic == null)
	            {
                    _dataDic = CSVUtil.Parse<uint, UnionshopData>("config/Unionshop", "k_Buildlv");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, UnionshopData>();
                    }
                    object lua_result = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (lua_result != null)
                    {
                        LuaInterface.LuaTable lua_table = lua_result as LuaInterface.LuaTable;
                        System.Collections.IEnumerator lua_enumerator = lua_table.ListValues.GetEnumerator();
                        while (lua_enumerator.MoveNext())
                        {
                            UnionshopData lua_data_item = GetDataFromLua(lua_enumerator.Current as LuaInterface.LuaTable);
                            // Stored under each row's own Buildlv. A duplicate Buildlv keeps the
                            // last row and replaces any row GetData fetched earlier.
                            _dataDic[lua_data_item.Buildlv] = lua_data_item;
                        }
                    }
                    loadedFromLua = true;
                }
            }

            return _dataDic;
        }

        public static Dictionary<uint, UnionshopData> LoadFromContent(string content_)
        {
	        if (_dataDic == null)
	        {
                // Once GetData has created a cache, this returns it and the content is not parsed.
                _dataDic = CSVUtil.ParseContent<uint, UnionshopData>(content_, "k_Buildlv");
            }

            return _dataDic;
        }

        public static UnionshopData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // In Lua mode this creates an empty dictionary rather than a full load, so Lua is
                // called once per missed Buildlv.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, UnionshopData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            // A key Lua already reported missing returns null here without another Lua call.
            if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }
            if (_luaConfigName != null)
            {
                // The uint key is cast to int unchecked; keys above 2147483647 are sent as
                // negative values.
                object lua_result = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (lua_result != null)
                {
                    LuaInterface.LuaTable lua_table = lua_result as LuaInterface.LuaTable;
                    UnionshopData lua_data = GetDataFromLua(lua_table);
                    // Cached under the returned row's Buildlv, which is the key checked on later
                    // calls.
                    _dataDic[lua_data.Buildlv] = lua_data;
                    return lua_data;
                }
                if (_emptyDatas == null)
                {
                    _emptyDatas = new List<uint>();
                }
                // Reached only after a failed fetch, so each key enters the list at most once.
                _emptyDatas.Add(key);
            }

            return null;
        }

        public virtual UnionshopData Clone()
        {
            // Shallow copy of number fields only, so the copy is fully independent of the cached
            // row.
            return MemberwiseClone() as UnionshopData;
        }
    }
}
