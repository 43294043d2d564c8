/*
 * Keeps role-name rows (a First string plus Boy and Girl strings) in one static dictionary keyed
 * by the lowercase id field. By default the rows are parsed from the CSV resource
 * "config/Rolename", with "k_id" as the key column. After linkLuaConfig names a Lua config, Load
 * merges the whole Lua table in once. In that mode GetData asks Lua for single rows on a miss and
 * records keys that Lua does not have. Every method reads and writes the same four static fields,
 * so their state lasts until linkLuaConfig resets it.
 */
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
    public class RolenameData
    {
        /// <summary>
        /// Shared cache; null until the first load. LoadFromContent and CSV-mode Load fill it only
        /// while it is null.
        /// </summary>
        private static Dictionary<uint, RolenameData> _dataDic = null;
        private static List<uint> _emptyDatas;
        private static string _luaConfigName;
        /// <summary>
        /// Prevents a second full-table pull in Lua mode. It is set even when Lua returns nothing,
        /// and only linkLuaConfig clears it.
        /// </summary>
        private static bool loadedFromLua = false;

        [CSVElement("k_id")]
        public uint id;
        [CSVElement("s_First")]
        public string First;
        [CSVElement("s_Boy")]
        public string Boy;
        [CSVElement("s_Girl")]
        public string Girl;

        /// <summary>
        /// 使用Lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            // Resetting all three caches together stops rows from an earlier source from mixing
            // with the new one. Null returns to CSV mode.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        
        private static RolenameData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            RolenameData data = new RolenameData();
            // Fields are read by the same names as the C# members, including lowercase "id".
            data.id = t_.getUIntSelfField("id");
            data.First = t_.getStringSelfField("First");
            data.Boy = t_.getStringSelfField("Boy");
            data.Girl = t_.getStringSelfField("Girl");
            return data;
        }
        public static Dictionary<uint, RolenameData> Load()
        {
            if (_luaConfigName == null)
            {
	        	if (_dataDic == null)
	            {
                    _dataDic = CSVUtil.Parse<uint, RolenameData>("config/Rolename", "k_id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, RolenameData>();
                    }
                    object lua_result = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (lua_result != null)
                    {
                        LuaInterface.LuaTable lua_table = lua_result as LuaInterface.LuaTable;
                        System.Collections.IEnumerator lua_enumerator = lua_table.ListValues.GetEnumerator();
                        while (lua_enumerator.MoveNext())
                        {
                            RolenameData lua_data_item = GetDataFromLua(lua_enumerator.Current as LuaInterface.LuaTable);
                            // Keyed by each row's own id. Duplicate ids keep the last row, and
                            // rows fetched earlier by GetData are replaced.
                            _dataDic[lua_data_item.id] = lua_data_item;
                        }
                    }
                    loadedFromLua = true;
                }
            }

            return _dataDic;
        }

        public static Dictionary<uint, RolenameData> LoadFromContent(string content_)
        {
	        // Parses the given text instead of the resource file. It does not change the Lua flag
	        // or the config name.
	        if (_dataDic == null)
	        {
                _dataDic = CSVUtil.ParseContent<uint, RolenameData>(content_, "k_id");
            }

            return _dataDic;
        }

        public static RolenameData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // Lua mode starts from an empty dictionary instead of the full table, so each
                // missed key costs one Lua call.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, RolenameData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            // A key found here returns null for the cost of a list scan and no Lua call.
            if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }
            // Only Lua mode asks for or remembers misses.
            if (_luaConfigName != null)
            {
                // The uint key is cast to int unchecked, so 4294967295 is sent as -1.
                object lua_result = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (lua_result != null)
                {
                    LuaInterface.LuaTable lua_table = lua_result as LuaInterface.LuaTable;
                    RolenameData lua_data = GetDataFromLua(lua_table);
                    _dataDic[lua_data.id] = lua_data;
                    return lua_data;
                }
                if (_emptyDatas == null)
                {
                    _emptyDatas = new List<uint>();
                }
                // Each key is added at most once, because a key already in the list returns at the
                // check above.
                _emptyDatas.Add(key);
            }

            return null;
        }

        public virtual RolenameData Clone()
        {
            // Shallow copy of strings and a number, so reassigning fields on the copy does not
            // touch the cached row.
            return MemberwiseClone() as RolenameData;
        }
    }
}
