/*
 * Keeps DailyMission configuration rows in a shared static cache keyed by Mission_Id. In CSV mode
 * it loads them from config/DailyMission; after linkLuaConfig it loads them through the gameConfig
 * Lua functions. Load fetches everything once per source, and GetData serves single keys, asking
 * Lua per entry and recording keys Lua lacks. Calling linkLuaConfig clears the cache, the loaded
 * flag and the miss list together.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using GameBase.Util;

namespace Water.Config
{
    public class DailyMissionData
    {
        /// <summary>
        /// Mission_Id is the key column: every dictionary write in the class uses it.
        /// </summary>
        [CSVElement("k_Mission_Id")]
        public uint Mission_Id;

        [CSVElement("Text_t_Name")]
        public string Name
        {
            get { return _Name; }
            // A non-empty cell is resolved through TextData and its Name stored; an empty or null
            // cell yields string.Empty.
            set { this._Name = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }
        private string _Name;

        [CSVElement("i_Type")]
        public int Type;

        [CSVElement("Text_t_Desc")]
        public string Desc
        {
            get { return _Desc; }
            set { this._Desc = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }
        private string _Desc;

        [CSVElement("i_ReqType")]
        public int ReqType;

        [CSVElement("i_ReqVar1")]
        public int ReqVar1;

        [CSVElement("i_ReqVar2")]
        public int ReqVar2;

        [CSVElement("i_ReqVar3")]
        public int ReqVar3;

        [CSVElement("i_Point")]
        public int Point;

        [CSVElement("i_Weight")]
        public int Weight;

        [CSVElement("i_ReqLevel")]
        public int ReqLevel;

        [CSVElement("s_Req")]
        public string Req;

        [CSVElement("s_AwardType")]
        public string AwardType;

        [CSVElement("s_AwardId")]
        public string AwardId;

        [CSVElement("s_AwardNum")]
        public string AwardNum;

        /// <summary>
        /// Keys Lua reported as absent, so GetData skips the Lua call for them. It stays null until
        /// the first miss.
        /// </summary>
        private static List<uint> _emptyDatas = null;
        private static Dictionary<uint, DailyMissionData> _dataDic = null;
        private static string _luaConfigName = null;
        private static bool loadedFromLua = false;

        public static void linkLuaConfig(string luaConfigName_)
        {
            // Resetting all four fields together keeps the cache and the miss list from mixing
            // results of the old source with the new one.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        private static DailyMissionData GetDataFromLua(LuaTable t_)
        {
            // Text fields are assigned to the backing fields, bypassing the TextData lookup the
            // CSV path performs.
            return new DailyMissionData()
            {
                Mission_Id = t_.getUIntSelfField("Mission_Id"),
                _Name = t_.getStringSelfField("Name"),
                Type = t_.getIntSelfField("Type"),
                _Desc = t_.getStringSelfField("Desc"),
                ReqType = t_.getIntSelfField("ReqType"),
                ReqVar1 = t_.getIntSelfField("ReqVar1"),
                ReqVar2 = t_.getIntSelfField("ReqVar2"),
                ReqVar3 = t_.getIntSelfField("ReqVar3"),
                Point = t_.getIntSelfField("Point"),
                Weight = t_.getIntSelfField("Weight"),
                ReqLevel = t_.getIntSelfField("ReqLevel"),
                Req = t_.getStringSelfField("Req"),
                AwardType = t_.getStringSelfField("AwardType"),
                AwardId = t_.getStringSelfField("AwardId"),
                AwardNum = t_.getStringSelfField("AwardNum"),
            };
        }

        public static Dictionary<uint, DailyMissionData> Load()
        {
            if(_luaConfigName == null)
            {
                if (_dataDic == null) _dataDic = GameBase.Util.CSVUtil.Parse<uint, DailyMissionData>("config/DailyMission", "k_Mission_Id");
            }
            else if(loadedFromLua == false)
            {
                // Any dictionary that GetData started in Lua mode is reused, so single-entry
                // fetches survive the bulk load.
                if (_dataDic == null) _dataDic = new Dictionary<uint, DailyMissionData>();
                var obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if(obj != null)
                {
                    var configTable = obj as LuaTable;
                    foreach (var t_ in configTable.ListValues)
                    {
                        var data = GetDataFromLua(t_ as LuaTable);
                        // A later row with the same Mission_Id replaces an earlier one.
                        _dataDic[data.Mission_Id] = data;
                    }
                }
                // Set even when Lua returns no table, so a failed bulk fetch is not retried until
                // linkLuaConfig runs again.
                loadedFromLua = true;
            }
            return _dataDic;
        }

        public static Dictionary<uint, DailyMissionData> LoadFromContent(string content_)
        {
            // Has no effect on an already filled cache: the given text is parsed only when
            // _dataDic is null.
            if (_dataDic == null) _dataDic = GameBase.Util.CSVUtil.ParseContent<uint, DailyMissionData>(content_, "k_Mission_Id");
            return _dataDic;
        }

        public static DailyMissionData GetData(uint key)
        {
            // CSV mode loads the full table on first use; Lua mode starts with an empty cache and
            // loads on demand.
            if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, DailyMissionData>();

            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }

            if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }

            if(_luaConfigName != null)
            {
                // Key values above int.MaxValue wrap negative in this cast; for example,
                // 2147483648 becomes -2147483648.
                var obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if(obj != null)
                {
                    var configTable = obj as LuaTable;
                    var data = GetDataFromLua(configTable);
                    // Cached under the row's own Mission_Id rather than the requested key.
                    _dataDic[data.Mission_Id] = data;
                    return data;
                }
                else
                {
                    if (_emptyDatas == null) _emptyDatas = new List<uint>();
                    _emptyDatas.Add(key);
                }
            }

            // Reached for any CSV-mode miss; no miss list is kept there.
            return null;
        }

        public virtual DailyMissionData Clone()
        {
            // Shallow copy: all fields are ints, uints or strings, so the copy is independent of
            // the cached row.
            return this.MemberwiseClone() as DailyMissionData;
        }
    }
}
