/*
 * Caches UnionStageRank rows keyed by RankId, with all state static and shared. Without a linked
 * Lua config, Load or the first GetData parses config/UnionStageRank as CSV once. With one,
 * GetData asks Lua for single rows and remembers keys Lua has no entry for, and Load asks once for
 * the whole table and merges it into the existing dictionary. linkLuaConfig resets all of this, so
 * it has to run before lookups that should see the new source.
 */
namespace Water.Config
{
    using GameBase.Util;
    using LuaInterface;
    using System;
    using System.Collections.Generic;

    public class UnionStageRankData
    {
        /// <summary>
        /// Misses from Lua per-entry lookups, scanned before each new Lua call and cleared only by
        /// linkLuaConfig.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static Dictionary<uint, UnionStageRankData> _dataDic = null;
        /// <summary>
        /// RankId is the dictionary key; Rank is a separate string column that plays no part in
        /// lookups.
        /// </summary>
        [CSVElement("k_RankId")]
        public uint RankId;
        [CSVElement("s_Rank")]
        public string Rank;
        [CSVElement("i_SeriesId")]
        public int SeriesId;
        [CSVElement("i_Gold")]
        public int Gold;
        [CSVElement("i_Quality")]
        public int Quality;
        [CSVElement("i_Contribute")]
        public int Contribute;
        [CSVElement("i_ItemId")]
        public int ItemId;
        [CSVElement("i_ItemNum")]
        public int ItemNum;
        private static string _luaConfigName;
        private static bool loadedFromLua;

        /// <summary>
        /// Every cache is dropped together, so rows from an earlier source never mix with the new
        /// one; null restores CSV mode.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Reads the eight fields by unprefixed name from a Lua table; RankId read here decides
        /// where the row is cached.
        /// </summary>
        private static UnionStageRankData GetDataFromLua(LuaTable t_)
        {
            UnionStageRankData data = new UnionStageRankData();
            data.RankId = t_.getUIntSelfField("RankId");
            data.Rank = t_.getStringSelfField("Rank");
            data.SeriesId = t_.getIntSelfField("SeriesId");
            data.Gold = t_.getIntSelfField("Gold");
            data.Quality = t_.getIntSelfField("Quality");
            data.Contribute = t_.getIntSelfField("Contribute");
            data.ItemId = t_.getIntSelfField("ItemId");
            data.ItemNum = t_.getIntSelfField("ItemNum");
            return data;
        }

        public static Dictionary<uint, UnionStageRankData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, UnionStageRankData>("config/UnionStageRank", "k_RankId");
                }
                return _dataDic;
            }
            if (loadedFromLua)
            {
                return _dataDic;
            }
            // Reuses a dictionary already filled by GetData; full-table rows overwrite entries
            // with equal RankId.
            if (_dataDic == null)
            {
                _dataDic = new Dictionary<uint, UnionStageRankData>();
            }
            object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
            if (obj2 != null)
            {
                LuaTable table = obj2 as LuaTable;
                foreach (LuaTable table2 in table.ListValues)
                {
                    UnionStageRankData data = GetDataFromLua(table2);
                    _dataDic[data.RankId] = data;
                }
            }
            // Set even when Lua returned no table, so subsequent Load calls return the cache as it
            // stands.
            loadedFromLua = true;
            return _dataDic;
        }

        /// <summary>
        /// Has no effect once a cache exists, and leaves loadedFromLua false, so Load in Lua mode
        /// still merges the Lua rows into what this parsed.
        /// </summary>
        public static Dictionary<uint, UnionStageRankData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, UnionStageRankData>(content_, "k_RankId");
            }
            return _dataDic;
        }

        public static UnionStageRankData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // Without a Lua config, the first lookup loads the CSV.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, UnionStageRankData>();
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
                // Unchecked cast: keys above int.MaxValue, such as 4294967295, arrive in Lua as
                // negative numbers (-1 here).
                object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int) key);
                if (obj2 != null)
                {
                    LuaTable t_ = obj2 as LuaTable;
                    UnionStageRankData data = GetDataFromLua(t_);
                    // Cached under the returned RankId rather than key, so a mismatch causes a Lua
                    // call on every later request for key.
                    _dataDic[data.RankId] = data;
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
        /// Shallow copy; the fields are values and strings, so the copy is independent of the
        /// cached row.
        /// </summary>
        public virtual UnionStageRankData Clone()
        {
            return (base.MemberwiseClone() as UnionStageRankData);
        }
    }
}
