/*
 * Keeps wing-advance rows in one static dictionary keyed by Id. Each row holds a wing id, a bless
 * maximum, an item and diamond requirement, and several string columns (BlessNum, Cri, PropId,
 * PropNum). By default the rows are parsed from the CSV resource "config/WingAdvance" with "k_Id"
 * as the key. After linkLuaConfig names a Lua config, Load merges the full Lua table in once.
 * GetData then fetches single rows through gameConfig.getConfigEntry on a miss and records keys
 * Lua lacks. All state is static and lasts until the next linkLuaConfig call.
 */
using System.Collections.Generic;
using GameBase.Util;
using Water.Config;

namespace Water.Config
{
    public class WingAdvanceData
    {
        /// <summary>
        /// Shared cache keyed by Id. Null means nothing has loaded. Lua-mode Load merges into an
        /// existing dictionary instead of replacing it.
        /// </summary>
        private static Dictionary<uint, WingAdvanceData> _dataDic = null;
        /// <summary>
        /// Ids that Lua returned nothing for. Later GetData calls return null for them without
        /// calling Lua.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static string _luaConfigName;
        /// <summary>
        /// True after the first Lua-mode Load even if no table came back, so the full table is
        /// never requested twice without a linkLuaConfig in between.
        /// </summary>
        private static bool loadedFromLua = false;

        [CSVElement("k_Id")]
        public uint Id;
        [CSVElement("i_WingId")]
        public int WingId;
        [CSVElement("i_BlessMax")]
        public int BlessMax;
        [CSVElement("i_ReqItem")]
        public int ReqItem;
        [CSVElement("i_ReqNum")]
        public int ReqNum;
        /// <summary>
        /// BlessNum, Cri, PropId and PropNum are kept as raw strings. No code here splits or
        /// converts them.
        /// </summary>
        [CSVElement("s_BlessNum")]
        public string BlessNum;
        [CSVElement("s_Cri")]
        public string Cri;
        [CSVElement("i_ReqDia")]
        public int ReqDia;
        [CSVElement("s_PropId")]
        public string PropId;
        [CSVElement("s_PropNum")]
        public string PropNum;

        /// <summary>
        /// 使用Lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            // Null returns to CSV mode. Clearing all three caches ensures no rows from the
            // previous source survive.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        
        private static WingAdvanceData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            WingAdvanceData data = new WingAdvanceData();
            // Lua field names match the C# member names one for one.
            data.Id = t_.getUIntSelfField("Id");
            data.WingId = t_.getIntSelfField("WingId");
            data.BlessMax = t_.getIntSelfField("BlessMax");
            data.ReqItem = t_.getIntSelfField("ReqItem");
            data.ReqNum = t_.getIntSelfField("ReqNum");
            data.BlessNum = t_.getStringSelfField("BlessNum");
            data.Cri = t_.getStringSelfField("Cri");
            data.ReqDia = t_.getIntSelfField("ReqDia");
            data.PropId = t_.getStringSelfField("PropId");
            data.PropNum = t_.getStringSelfField("PropNum");
            return data;
        }
        public static Dictionary<uint, WingAdvanceData> Load()
        {
            if (_luaConfigName == null)
            {
	        	// Parses only while no cache exists.
	        	if (_dataDic == null)
	            {
                    _dataDic = CSVUtil.Parse<uint, WingAdvanceData>("config/WingAdvance", "k_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, WingAdvanceData>();
                    }
                    object lua_result = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (lua_result != null)
                    {
                        LuaInterface.LuaTable lua_table = lua_result as LuaInterface.LuaTable;
                        System.Collections.IEnumerator lua_enumerator = lua_table.ListValues.GetEnumerator();
                        while (lua_enumerator.MoveNext())
                        {
                            WingAdvanceData lua_data_item = GetDataFromLua(lua_enumerator.Current as LuaInterface.LuaTable);
                            // Rows are stored under their own Id, so a duplicate Id keeps the last
                            // row and replaces any row GetData fetched earlier.
                            _dataDic[lua_data_item.Id] = lua_data_item;
                        }
                    }
                    loadedFromLua = true;
                }
            }

            return _dataDic;
        }

        public static Dictionary<uint, WingAdvanceData> LoadFromContent(string content_)
        {
	        if (_dataDic == null)
	        {
                // Parses caller-supplied CSV text with "k_Id" as the key. The Lua flag and config
                // name are left as they are.
                _dataDic = CSVUtil.ParseContent<uint, WingAdvanceData>(content_, "k_Id");
            }

            return _dataDic;
        }

        public static WingAdvanceData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // In Lua mode this starts with an empty dictionary rather than a full load, so
                // each missed Id costs one Lua call.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, WingAdvanceData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            // A key already recorded as missing returns null here after a list scan and no Lua
            // call.
            if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }
            if (_luaConfigName != null)
            {
                // The uint key is cast to int unchecked, so 4294967295 is sent as -1.
                object lua_result = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (lua_result != null)
                {
                    LuaInterface.LuaTable lua_table = lua_result as LuaInterface.LuaTable;
                    WingAdvanceData lua_data = GetDataFromLua(lua_table);
                    // Cached under the returned row's Id, the same key the ContainsKey check tests
                    // on the next call.
                    _dataDic[lua_data.Id] = lua_data;
                    return lua_data;
                }
                if (_emptyDatas == null)
                {
                    _emptyDatas = new List<uint>();
                }
                // Only reached after Lua returned nothing, so each Id enters the list at most
                // once.
                _emptyDatas.Add(key);
            }

            return null;
        }

        public virtual WingAdvanceData Clone()
        {
            // Shallow copy. All fields are numbers or strings, so reassigning a field on the copy
            // does not change the cached row.
            return MemberwiseClone() as WingAdvanceData;
        }
    }
}
