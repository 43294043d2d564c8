/*
 * Caches StrMaster rows in a static dictionary keyed by StrMaster_Id, while the separate Id field
 * is not used as the key. Without a linked Lua config, rows come from the config/StrMaster CSV,
 * parsed once by Load or by the first GetData. After linkLuaConfig, GetData pulls single rows from
 * Lua and remembers keys that Lua lacks, and Load pulls the full table once and merges it into the
 * same dictionary. Every caller shares this static state.
 */
namespace Water.Config
{
    using GameBase.Util;
    using LuaInterface;
    using System;
    using System.Collections.Generic;

    public class StrMasterData
    {
        /// <summary>
        /// Keys Lua returned nothing for; they short-circuit later GetData calls until
        /// linkLuaConfig clears them.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static Dictionary<uint, StrMasterData> _dataDic = null;
        /// <summary>
        /// Id is an ordinary column; the dictionary key is StrMaster_Id, matching the
        /// k_StrMaster_Id name passed to the CSV parser.
        /// </summary>
        [CSVElement("i_Id")]
        public int Id;
        [CSVElement("k_StrMaster_Id")]
        public uint StrMaster_Id;
        [CSVElement("i_Type")]
        public int Type;
        [CSVElement("i_UnlockLevel")]
        public int UnlockLevel;
        [CSVElement("i_UpLevel")]
        public int UpLevel;
        [CSVElement("i_SkillId")]
        public int SkillId;
        private static string _luaConfigName;
        private static bool loadedFromLua;

        /// <summary>
        /// Resets the cache, the loaded flag and the miss list together, so no row from the
        /// previous source survives a switch.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Reads each field from the Lua table by its unprefixed name; StrMaster_Id becomes the
        /// dictionary key in both callers.
        /// </summary>
        private static StrMasterData GetDataFromLua(LuaTable t_)
        {
            StrMasterData data = new StrMasterData();
            data.Id = t_.getIntSelfField("Id");
            data.StrMaster_Id = t_.getUIntSelfField("StrMaster_Id");
            data.Type = t_.getIntSelfField("Type");
            data.UnlockLevel = t_.getIntSelfField("UnlockLevel");
            data.UpLevel = t_.getIntSelfField("UpLevel");
            data.SkillId = t_.getIntSelfField("SkillId");
            return data;
        }

        public static Dictionary<uint, StrMasterData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, StrMasterData>("config/StrMaster", "k_StrMaster_Id");
                }
                return _dataDic;
            }
            if (loadedFromLua)
            {
                return _dataDic;
            }
            // Rows fetched individually by GetData stay in the dictionary; full-table rows with
            // the same StrMaster_Id overwrite them.
            if (_dataDic == null)
            {
                _dataDic = new Dictionary<uint, StrMasterData>();
            }
            object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
            if (obj2 != null)
            {
                LuaTable table = obj2 as LuaTable;
                foreach (LuaTable table2 in table.ListValues)
                {
                    StrMasterData data = GetDataFromLua(table2);
                    _dataDic[data.StrMaster_Id] = data;
                }
            }
            // Marked loaded even when Lua returned no table, so later Load calls skip Lua and
            // return the current cache.
            loadedFromLua = true;
            return _dataDic;
        }

        /// <summary>
        /// Ignored when a cache already exists; it does not set loadedFromLua, so Load in Lua mode
        /// can still add the Lua rows on top.
        /// </summary>
        public static Dictionary<uint, StrMasterData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, StrMasterData>(content_, "k_StrMaster_Id");
            }
            return _dataDic;
        }

        public static StrMasterData GetData(uint key)
        {
            // Without a Lua config, the first lookup loads the CSV.
            if (_dataDic == null)
            {
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, StrMasterData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            if ((_emptyDatas != null) && _emptyDatas.Contains(key))
            {
                return null;
            }
            if (_luaConfigName != null)
            {
                // A uint key above int.MaxValue is passed as a negative int, for example
                // 4294967295 as -1.
                object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int) key);
                if (obj2 != null)
                {
                    LuaTable t_ = obj2 as LuaTable;
                    StrMasterData data = GetDataFromLua(t_);
                    // Cached under StrMaster_Id from the returned row, not under the requested
                    // key.
                    _dataDic[data.StrMaster_Id] = data;
                    return data;
                }
                if (_emptyDatas == null)
                {
                    _emptyDatas = new List<uint>();
                }
                _emptyDatas.Add(key);
            }
            return null;
        }

        /// <summary>
        /// Shallow copy; all fields are value types, so the copy shares nothing with the cached
        /// row.
        /// </summary>
        public virtual StrMasterData Clone()
        {
            return (base.MemberwiseClone() as StrMasterData);
        }
    }
}
