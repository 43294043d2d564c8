/*
 * Caches DialogueSeries config rows in a static dictionary keyed by DialogueSeries_Id, filled from
 * one of two sources. Until linkLuaConfig names a Lua config, Load and the first GetData parse
 * config/DialogueSeries as CSV once. After linking, GetData fetches single rows through
 * gameConfig.getConfigEntry and Load fetches the whole table through gameConfig.getConfigTable.
 * Keys the Lua side reports as absent are remembered so that repeated misses skip the Lua call.
 * All of this state is static, so every caller shares one cache.
 */
namespace Water.Config
{
    using GameBase.Util;
    using LuaInterface;
    using System;
    using System.Collections.Generic;

    public class DialogueSeriesData
    {
        /// <summary>
        /// Keys for which a Lua lookup returned nothing; GetData checks them before calling Lua
        /// again, and only linkLuaConfig clears them.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static Dictionary<uint, DialogueSeriesData> _dataDic = null;
        [CSVElement("i_ID")]
        public int ID;
        [CSVElement("k_DialogueSeries_Id")]
        public uint DialogueSeries_Id;
        private static string _luaConfigName;
        /// <summary>
        /// Set once Load has asked Lua for the full table, even when that call returned null; after
        /// that, Load hands back whatever is cached without asking again.
        /// </summary>
        private static bool loadedFromLua;

        /// <summary>
        /// Switches the source and drops all three caches, so the next Load or GetData refetches.
        /// Passing null returns the class to CSV mode.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        private static DialogueSeriesData GetDataFromLua(LuaTable t_)
        {
            DialogueSeriesData data = new DialogueSeriesData();
            data.ID = t_.getIntSelfField("ID");
            data.DialogueSeries_Id = t_.getUIntSelfField("DialogueSeries_Id");
            return data;
        }

        public static Dictionary<uint, DialogueSeriesData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, DialogueSeriesData>("config/DialogueSeries", "k_DialogueSeries_Id");
                }
                return _dataDic;
            }
            if (loadedFromLua)
            {
                return _dataDic;
            }
            // Keeps rows that GetData already fetched one by one; rows from the full table then
            // overwrite any with the same DialogueSeries_Id.
            if (_dataDic == null)
            {
                _dataDic = new Dictionary<uint, DialogueSeriesData>();
            }
            object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
            if (obj2 != null)
            {
                LuaTable table = obj2 as LuaTable;
                foreach (LuaTable table2 in table.ListValues)
                {
                    DialogueSeriesData data = GetDataFromLua(table2);
                    _dataDic[data.DialogueSeries_Id] = data;
                }
            }
            loadedFromLua = true;
            return _dataDic;
        }

        /// <summary>
        /// Parses caller-supplied CSV text instead of the file, but only when nothing is cached
        /// yet. It leaves loadedFromLua unset, so in Lua mode a later Load still merges the Lua
        /// table into this same dictionary.
        /// </summary>
        public static Dictionary<uint, DialogueSeriesData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, DialogueSeriesData>(content_, "k_DialogueSeries_Id");
            }
            return _dataDic;
        }

        public static DialogueSeriesData GetData(uint key)
        {
            if (_dataDic == null)
            {
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, DialogueSeriesData>();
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
                // The uint key is cast unchecked, so keys above int.MaxValue reach Lua as
                // negatives; for example, 4294967295 becomes -1.
                object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int) key);
                if (obj2 != null)
                {
                    LuaTable t_ = obj2 as LuaTable;
                    DialogueSeriesData data = GetDataFromLua(t_);
                    // Stored under the entry's own DialogueSeries_Id, so a later GetData hits the
                    // cache only when that value equals key.
                    _dataDic[data.DialogueSeries_Id] = data;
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
        /// Shallow copy; every field is a value type or a string, so changing the copy leaves the
        /// cached row unchanged.
        /// </summary>
        public virtual DialogueSeriesData Clone()
        {
            return (base.MemberwiseClone() as DialogueSeriesData);
        }
    }
}
