/*
 * Holds server power-rank rows keyed by Id, each with Bottom and Top integers, a Desc string and
 * five reward slots of type, id and count. The static dictionary is built from the CSV asset
 * config/ServerPowerRank or, after linkLuaConfig names a script table, from LuaScriptMgr. Load
 * takes every row at once, while GetData fetches one missing key at a time and records keys the
 * script lacks. linkLuaConfig discards whatever the cache held, so it has to come before lookups
 * meant to use script data.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config {
    // ServerPowerRankData
    public class ServerPowerRankData
    {
        [CSVElement("k_Id")]
        public uint Id;
        /// <summary>
        /// Bottom and Top are stored as read; this class checks no ordering between them.
        /// </summary>
        [CSVElement("i_Bottom")]
        public int Bottom;
        [CSVElement("i_Top")]
        public int Top;
        /// <summary>
        /// Desc uses the plain s_ prefix, so unlike the Text_t_ columns in other config classes it
        /// is kept as written rather than resolved through TextData.
        /// </summary>
        [CSVElement("s_Desc")]
        public string Desc;
        /// <summary>
        /// The five reward slots are numbered 1 to 5, each a Type, Id and Num triple. Both loaders
        /// fill them field by field with no slot validation.
        /// </summary>
        [CSVElement("i_Reward_Type1")]
        public int Reward_Type1;
        [CSVElement("i_Reward_Id1")]
        public int Reward_Id1;
        [CSVElement("i_Reward_Num1")]
        public int Reward_Num1;
        [CSVElement("i_Reward_Type2")]
        public int Reward_Type2;
        [CSVElement("i_Reward_Id2")]
        public int Reward_Id2;
        [CSVElement("i_Reward_Num2")]
        public int Reward_Num2;
        [CSVElement("i_Reward_Type3")]
        public int Reward_Type3;
        [CSVElement("i_Reward_Id3")]
        public int Reward_Id3;
        [CSVElement("i_Reward_Num3")]
        public int Reward_Num3;
        [CSVElement("i_Reward_Type4")]
        public int Reward_Type4;
        [CSVElement("i_Reward_Id4")]
        public int Reward_Id4;
        [CSVElement("i_Reward_Num4")]
        public int Reward_Num4;
        [CSVElement("i_Reward_Type5")]
        public int Reward_Type5;
        [CSVElement("i_Reward_Id5")]
        public int Reward_Id5;
        [CSVElement("i_Reward_Num5")]
        public int Reward_Num5;

        /// <summary>
        /// Negative cache for script mode only; it stays null in CSV mode.
        /// </summary>
        private static System.Collections.Generic.List<uint> _emptyDatas;
        private static Dictionary<uint, ServerPowerRankData> _dataDic = null;
        private static string _luaConfigName;
        /// <summary>
        /// Kept separate from the null check on _dataDic, because GetData can create an empty
        /// dictionary before any bulk load.
        /// </summary>
        private static bool loadedFromLua = false;

        /// <summary>
        /// Resets all four statics together, so keys recorded as missing under an earlier table
        /// name are asked for again.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        private static ServerPowerRankData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            ServerPowerRankData tmpData = new ServerPowerRankData();
            // Script fields use the bare names, e.g. Reward_Num5 for the column i_Reward_Num5.
            tmpData.Id = t_.getUIntSelfField("Id");
            tmpData.Bottom = t_.getIntSelfField("Bottom");
            tmpData.Top = t_.getIntSelfField("Top");
            tmpData.Desc = t_.getStringSelfField("Desc");
            tmpData.Reward_Type1 = t_.getIntSelfField("Reward_Type1");
            tmpData.Reward_Id1 = t_.getIntSelfField("Reward_Id1");
            tmpData.Reward_Num1 = t_.getIntSelfField("Reward_Num1");
            tmpData.Reward_Type2 = t_.getIntSelfField("Reward_Type2");
            tmpData.Reward_Id2 = t_.getIntSelfField("Reward_Id2");
            tmpData.Reward_Num2 = t_.getIntSelfField("Reward_Num2");
            tmpData.Reward_Type3 = t_.getIntSelfField("Reward_Type3");
            tmpData.Reward_Id3 = t_.getIntSelfField("Reward_Id3");
            tmpData.Reward_Num3 = t_.getIntSelfField("Reward_Num3");
            tmpData.Reward_Type4 = t_.getIntSelfField("Reward_Type4");
            tmpData.Reward_Id4 = t_.getIntSelfField("Reward_Id4");
            tmpData.Reward_Num4 = t_.getIntSelfField("Reward_Num4");
            tmpData.Reward_Type5 = t_.getIntSelfField("Reward_Type5");
            tmpData.Reward_Id5 = t_.getIntSelfField("Reward_Id5");
            tmpData.Reward_Num5 = t_.getIntSelfField("Reward_Num5");
            
            return tmpData;
        }

        public static Dictionary<uint, ServerPowerRankData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    // CSV mode parses once; later calls return the same dictionary object.
                    _dataDic = CSVUtil.Parse<uint, ServerPowerRankData>("config/ServerPowerRank", "k_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, ServerPowerRankData>();
                    }
                    object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (luaTableObj != null)
                    {
                        LuaInterface.LuaTable luaTable = luaTableObj as LuaInterface.LuaTable;
                        // The foreach casts each list value to LuaTable and stores it by Id, so
                        // later rows win over earlier ones with the same Id.
                        foreach(LuaInterface.LuaTable t in luaTable.ListValues)
                        {
                            ServerPowerRankData dt = GetDataFromLua(t);
                            _dataDic[dt.Id] = dt;
                        }
                    }
                    // The flag is set even if the script gave no table, so Load does not ask again
                    // until a new link.
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        public static Dictionary<uint, ServerPowerRankData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                // Returns the existing cache untouched when one is already built.
                _dataDic = CSVUtil.ParseContent<uint, ServerPowerRankData>(content_, "k_Id");
            }
            return _dataDic;
        }

        public static ServerPowerRankData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // Without a script link, the first lookup loads the CSV.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, ServerPowerRankData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }

            if (_luaConfigName != null)
            {
                // (int)key turns keys above int.MaxValue negative in the default unchecked
                // context, e.g. 2147483648 becomes -2147483648.
                object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (luaTableObj != null)
                {
                    LuaInterface.LuaTable t = luaTableObj as LuaInterface.LuaTable;
                    ServerPowerRankData dt = GetDataFromLua(t);
                    // Stored under the row's own Id. When that differs from key, the next lookup
                    // of key misses the cache again.
                    _dataDic[dt.Id] = dt;
                    return dt;
                }
                else
                {
                    if (_emptyDatas == null)
                    {
                        _emptyDatas = new List<uint>();
                    }
                    _emptyDatas.Add(key);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Shallow MemberwiseClone; Desc is the only reference field, and strings cannot be changed
        /// in place.
        /// </summary>
        public virtual ServerPowerRankData Clone()
        {
            return this.MemberwiseClone() as ServerPowerRankData;
        }
    }
}
