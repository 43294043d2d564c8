/*
 * Keeps loading-tip rows (Id, Weight and a Tips text) in one static dictionary keyed by Id that
 * every caller shares. By default the dictionary is parsed from the CSV resource
 * "config/LoadingTips". Once linkLuaConfig has named a Lua config, Load merges the whole table
 * from gameConfig.getConfigTable into the dictionary. In that mode GetData fetches one row through
 * gameConfig.getConfigEntry on each miss and remembers keys Lua lacks. linkLuaConfig clears the
 * dictionary, so calling it after rows are loaded throws them away.
 */
using System.Collections.Generic;
using GameBase.Util;
using Water.Config;

namespace Water.Config
{
    public class LoadingTipsData
    {
        /// <summary>
        /// Shared by all four static methods. Null means nothing is loaded yet. In Lua mode Load
        /// also merges into a dictionary that already exists.
        /// </summary>
        private static Dictionary<uint, LoadingTipsData> _dataDic = null;
        /// <summary>
        /// Keys that Lua reported as absent. GetData returns null for these without calling Lua
        /// again. The list stays null in CSV mode.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static string _luaConfigName;
        /// <summary>
        /// Set after the first Lua-mode Load even when Lua returned nothing, so Load never asks for
        /// the full table twice until linkLuaConfig resets it.
        /// </summary>
        private static bool loadedFromLua = false;

        [CSVElement("k_Id")]
        public uint Id;
        string _Tips;//文本库外键得到t_Tips的值
        [CSVElement("i_Weight")]
        public int Weight;

        /// <summary>
        /// 使用Lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            // Passing null switches back to CSV mode. Either way the cache, the full-load flag and
            // the miss list are all reset, so the next lookup reads from the new source.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        
        private static LoadingTipsData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            LoadingTipsData data = new LoadingTipsData();
            data.Id = t_.getUIntSelfField("Id");
            // Written straight to the field, so Lua values skip the TextData lookup that the Tips
            // setter does for CSV rows.
            data._Tips = t_.getStringSelfField("Tips");
            data.Weight = t_.getIntSelfField("Weight");
            return data;
        }
        public static Dictionary<uint, LoadingTipsData> Load()
        {
            if (_luaConfigName == null)
            {
	        	if (_dataDic == null)
	            {
                    // Parsed once while no cache exists.
                    _dataDic = CSVUtil.Parse<uint, LoadingTipsData>("config/LoadingTips", "k_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, LoadingTipsData>();
                    }
                    object lua_result = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (lua_result != null)
                    {
                        LuaInterface.LuaTable lua_table = lua_result as LuaInterface.LuaTable;
                        System.Collections.IEnumerator lua_enumerator = lua_table.ListValues.GetEnumerator();
                        while (lua_enumerator.MoveNext())
                        {
                            LoadingTipsData lua_data_item = GetDataFromLua(lua_enumerator.Current as LuaInterface.LuaTable);
                            // Rows are keyed by their own Id, so a row that GetData fetched
                            // earlier is replaced by the one from the full table.
                            _dataDic[lua_data_item.Id] = lua_data_item;
                        }
                    }
                    loadedFromLua = true;
                }
            }

            return _dataDic;
        }

        public static Dictionary<uint, LoadingTipsData> LoadFromContent(string content_)
        {
	        if (_dataDic == null)
	        {
                _dataDic = CSVUtil.ParseContent<uint, LoadingTipsData>(content_, "k_Id");
            }

            return _dataDic;
        }

        public static LoadingTipsData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // In Lua mode the cache starts empty instead of loading everything, so rows arrive
                // one per missed key. A later Load still pulls the full table into this same
                // dictionary.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, LoadingTipsData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }
            if (_luaConfigName != null)
            {
                // The key is cast to int unchecked, so keys above 2147483647 arrive negative; for
                // example 4294967295 is sent as -1.
                object lua_result = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (lua_result != null)
                {
                    LuaInterface.LuaTable lua_table = lua_result as LuaInterface.LuaTable;
                    LoadingTipsData lua_data = GetDataFromLua(lua_table);
                    _dataDic[lua_data.Id] = lua_data;
                    return lua_data;
                }
                if (_emptyDatas == null)
                {
                    _emptyDatas = new List<uint>();
                }
                _emptyDatas.Add(key);
            }

            return null;
        }

        [CSVElement("Text_t_Tips")]
        public string Tips
        {
            get { return _Tips; }
            // A non-empty value is used as a text key and replaced by the Name that TextData
            // returns for it. A null or empty value becomes string.Empty rather than null.
            set { _Tips = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
        }

        public virtual LoadingTipsData Clone()
        {
            // Shallow copy. Every field is a number or a string, so reassigning a field on the
            // copy leaves the cached row unchanged.
            return MemberwiseClone() as LoadingTipsData;
        }
    }
}
