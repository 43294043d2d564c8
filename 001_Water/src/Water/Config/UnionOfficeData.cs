/*
 * Caches UnionOffice rows keyed by Buildlv in a static dictionary that all callers share, loaded
 * from the config/UnionOffice CSV or, after linkLuaConfig, from Lua. Load fills the whole
 * dictionary once per source: a single CSV parse, or a single full-table Lua call merged over rows
 * already present. GetData returns one row and in Lua mode fetches missing keys individually,
 * recording keys Lua lacks in _emptyDatas. Each row carries four parallel groups of ReqStar,
 * AwardType, StarAward and AwardNum, in which the award fields are kept as unparsed strings.
 */
namespace Water.Config
{
    using GameBase.Util;
    using LuaInterface;
    using System;
    using System.Collections.Generic;

    public class UnionOfficeData
    {
        /// <summary>
        /// Keys that a Lua per-entry lookup found absent; only linkLuaConfig empties this list.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static Dictionary<uint, UnionOfficeData> _dataDic = null;
        /// <summary>
        /// Buildlv is both a column and the dictionary key; the CSV parser is told to key on
        /// k_Buildlv.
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
        /// <summary>
        /// Groups 1 to 4 repeat the same four columns. ReqStar is an int, while AwardType,
        /// StarAward and AwardNum stay strings, so any splitting or conversion happens in the code
        /// that reads them.
        /// </summary>
        [CSVElement("i_ReqStar1")]
        public int ReqStar1;
        [CSVElement("s_AwardType1")]
        public string AwardType1;
        [CSVElement("s_StarAward1")]
        public string StarAward1;
        [CSVElement("s_AwardNum1")]
        public string AwardNum1;
        [CSVElement("i_ReqStar2")]
        public int ReqStar2;
        [CSVElement("s_AwardType2")]
        public string AwardType2;
        [CSVElement("s_StarAward2")]
        public string StarAward2;
        [CSVElement("s_AwardNum2")]
        public string AwardNum2;
        [CSVElement("i_ReqStar3")]
        public int ReqStar3;
        [CSVElement("s_AwardType3")]
        public string AwardType3;
        [CSVElement("s_StarAward3")]
        public string StarAward3;
        [CSVElement("s_AwardNum3")]
        public string AwardNum3;
        [CSVElement("i_ReqStar4")]
        public int ReqStar4;
        [CSVElement("s_AwardType4")]
        public string AwardType4;
        [CSVElement("s_StarAward4")]
        public string StarAward4;
        [CSVElement("s_AwardNum4")]
        public string AwardNum4;
        private static string _luaConfigName;
        private static bool loadedFromLua;

        /// <summary>
        /// Points the class at a Lua config and clears the cache, the loaded flag and the miss
        /// list, so the next Load or GetData reads from the new source; null means CSV again.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Copies all twenty-two fields from the Lua table using unprefixed names; Buildlv read
        /// here becomes the dictionary key.
        /// </summary>
        private static UnionOfficeData GetDataFromLua(LuaTable t_)
        {
            UnionOfficeData data = new UnionOfficeData();
            data.Buildlv = t_.getUIntSelfField("Buildlv");
            data.Upneeds = t_.getIntSelfField("Upneeds");
            data.Lvup_Capital = t_.getIntSelfField("Lvup_Capital");
            data.Lvup_cooling = t_.getIntSelfField("Lvup_cooling");
            data.Res = t_.getStringSelfField("Res");
            data.AwardRate = t_.getIntSelfField("AwardRate");
            data.ReqStar1 = t_.getIntSelfField("ReqStar1");
            data.AwardType1 = t_.getStringSelfField("AwardType1");
            data.StarAward1 = t_.getStringSelfField("StarAward1");
            data.AwardNum1 = t_.getStringSelfField("AwardNum1");
            data.ReqStar2 = t_.getIntSelfField("ReqStar2");
            data.AwardType2 = t_.getStringSelfField("AwardType2");
            data.StarAward2 = t_.getStringSelfField("StarAward2");
            data.AwardNum2 = t_.getStringSelfField("AwardNum2");
            data.ReqStar3 = t_.getIntSelfField("ReqStar3");
            data.AwardType3 = t_.getStringSelfField("AwardType3");
            data.StarAward3 = t_.getStringSelfField("StarAward3");
            data.AwardNum3 = t_.getStringSelfField("AwardNum3");
            data.ReqStar4 = t_.getIntSelfField("ReqStar4");
            data.AwardType4 = t_.getStringSelfField("AwardType4");
            data.StarAward4 = t_.getStringSelfField("StarAward4");
            data.AwardNum4 = t_.getStringSelfField("AwardNum4");
            return data;
        }

        public static Dictionary<uint, UnionOfficeData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, UnionOfficeData>("config/UnionOffice", "k_Buildlv");
                }
                return _dataDic;
            }
            if (loadedFromLua)
            {
                return _dataDic;
            }
            // Keeps rows that GetData cached earlier; full-table rows with an equal Buildlv
            // replace them.
            if (_dataDic == null)
            {
                _dataDic = new Dictionary<uint, UnionOfficeData>();
            }
            // If this yields null, the flag below is still set, so Load stops asking Lua and
            // returns only rows fetched one at a time.
            object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
            if (obj2 != null)
            {
                LuaTable table = obj2 as LuaTable;
                foreach (LuaTable table2 in table.ListValues)
                {
                    UnionOfficeData data = GetDataFromLua(table2);
                    _dataDic[data.Buildlv] = data;
                }
            }
            loadedFromLua = true;
            return _dataDic;
        }

        /// <summary>
        /// Parses the supplied CSV text only when no cache exists yet. loadedFromLua is left false,
        /// so in Lua mode Load still merges the Lua table afterwards.
        /// </summary>
        public static Dictionary<uint, UnionOfficeData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, UnionOfficeData>(content_, "k_Buildlv");
            }
            return _dataDic;
        }

        /// <summary>
        /// In Lua mode a missing cache is replaced by an empty dictionary, not by Load, so each key
        /// is fetched on first use.
        /// </summary>
        public static UnionOfficeData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // Without a Lua config, the first lookup loads the CSV.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, UnionOfficeData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            // Only Lua mode records misses; in CSV mode a key absent from the file returns null on
            // every call with no extra work.
            if ((_emptyDatas != null) && _emptyDatas.Contains(key))
            {
                return null;
            }
            if (_luaConfigName != null)
            {
                // The cast is unchecked, so a key of 4294967295 reaches Lua as -1.
                object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int) key);
                if (obj2 != null)
                {
                    LuaTable t_ = obj2 as LuaTable;
                    UnionOfficeData data = GetDataFromLua(t_);
                    // Stored by the returned row's Buildlv, so a request whose key differs from
                    // that value misses the cache next time too.
                    _dataDic[data.Buildlv] = data;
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
        /// Shallow copy of ints, a uint and strings; changing the copy does not alter the cached
        /// row.
        /// </summary>
        public virtual UnionOfficeData Clone()
        {
            return (base.MemberwiseClone() as UnionOfficeData);
        }
    }
}
