/*
 * Keeps share-activity rows (type, a Desc text, a Var value and three award strings) in one static
 * dictionary keyed by Id. Without a Lua config the rows come from the CSV resource
 * "config/ShareActivity" and are parsed once. After linkLuaConfig, Load merges the full table from
 * gameConfig.getConfigTable, and GetData fetches single rows through gameConfig.getConfigEntry on
 * a miss. GetData also remembers keys that came back empty. For CSV rows the Desc property turns a
 * text key into display text through TextData. Rows read from Lua keep Desc exactly as Lua gave
 * it.
 */
using System.Collections.Generic;
using GameBase.Util;
using Water.Config;

namespace Water.Config
{
    public class ShareActivityData
    {
        /// <summary>
        /// Shared cache; null means not loaded. It is keyed by Id in both CSV and Lua mode.
        /// </summary>
        private static Dictionary<uint, ShareActivityData> _dataDic = null;
        /// <summary>
        /// Keys Lua returned nothing for, so repeat lookups skip the Lua call. It is null in CSV
        /// mode.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static string _luaConfigName;
        /// <summary>
        /// True after the first full Lua load, even if that load found no table. Load then stops
        /// querying Lua until linkLuaConfig.
        /// </summary>
        private static bool loadedFromLua = false;

        [CSVElement("k_Id")]
        public uint Id;
        [CSVElement("i_Type")]
        public int Type;
        /// <summary>
        /// Backing field for Desc. The CSV column is bound to the property so that its setter can
        /// resolve the text key.
        /// </summary>
        string _Desc;
        [CSVElement("i_Var")]
        public int Var;
        [CSVElement("s_AwardType")]
        public string AwardType;
        [CSVElement("s_AwardId")]
        public string AwardId;
        [CSVElement("s_AwardNum")]
        public string AwardNum;

        /// <summary>
        /// 使用Lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            // Null returns to CSV mode. Clearing the cache, the flag and the miss list means the
            // next call starts from scratch.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        
        private static ShareActivityData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            ShareActivityData data = new ShareActivityData();
            data.Id = t_.getUIntSelfField("Id");
            data.Type = t_.getIntSelfField("Type");
            // Assigned directly, bypassing the Desc setter and its TextData lookup.
            data._Desc = t_.getStringSelfField("Desc");
            data.Var = t_.getIntSelfField("Var");
            data.AwardType = t_.getStringSelfField("AwardType");
            data.AwardId = t_.getStringSelfField("AwardId");
            data.AwardNum = t_.getStringSelfField("AwardNum");
            return data;
        }
        public static Dictionary<uint, ShareActivityData> Load()
        {
            if (_luaConfigName == null)
            {
	        	if (_dataDic == null)
	            {
                    _dataDic = CSVUtil.Parse<uint, ShareActivityData>("config/ShareActivity", "k_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, ShareActivityData>();
                    }
                    object lua_result = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (lua_result != null)
                    {
                        LuaInterface.LuaTable lua_table = lua_result as LuaInterface.LuaTable;
                        System.Collections.IEnumerator lua_enumerator = lua_table.ListValues.GetEnumerator();
                        while (lua_enumerator.MoveNext())
                        {
                            ShareActivityData lua_data_item = GetDataFromLua(lua_enumerator.Current as LuaInterface.LuaTable);
                            // Rows are stored under their own Id, so duplicate Ids keep the last
                            // row and earlier single fetches are overwritten.
                            _dataDic[lua_data_item.Id] = lua_data_item;
                        }
                    }
                    loadedFromLua = true;
                }
            }

            return _dataDic;
        }

        public static Dictionary<uint, ShareActivityData> LoadFromContent(string content_)
        {
	        if (_dataDic == null)
	        {
                // Parses caller-supplied CSV text with "k_Id" as the key. The Lua flag and config
                // name are left unchanged.
                _dataDic = CSVUtil.ParseContent<uint, ShareActivityData>(content_, "k_Id");
            }

            return _dataDic;
        }

        public static ShareActivityData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // In Lua mode this creates an empty dictionary instead of a full load, so rows are
                // fetched one per miss.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, ShareActivityData>();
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
                // The uint key is cast to int unchecked; keys above 2147483647 are sent as
                // negative numbers.
                object lua_result = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (lua_result != null)
                {
                    LuaInterface.LuaTable lua_table = lua_result as LuaInterface.LuaTable;
                    ShareActivityData lua_data = GetDataFromLua(lua_table);
                    // Cached under the returned row's Id, which is the key the next lookup checks.
                    _dataDic[lua_data.Id] = lua_data;
                    return lua_data;
                }
                if (_emptyDatas == null)
                {
                    _emptyDatas = new List<uint>();
                }
                // Only reached after a failed Lua fetch, so each key enters the list once.
                _emptyDatas.Add(key);
            }

            return null;
        }

        [CSVElement("Text_t_Desc")]
        public string Desc
        {
            get { return _Desc; }
            // A non-empty value is a text key, replaced by TextData's Name for it. A blank value
            // yields string.Empty.
            set { _Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
        }

        public virtual ShareActivityData Clone()
        {
            // Shallow copy. All fields are numbers or strings, so reassigning a field on the copy
            // does not affect the cached row.
            return MemberwiseClone() as ShareActivityData;
        }
    }
}
