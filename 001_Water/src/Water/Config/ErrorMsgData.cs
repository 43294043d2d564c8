/*
 * Keeps ErrorMsg configuration rows in a shared static cache keyed by Code. The rows come from the
 * CSV resource config/ErrorMsg or, after linkLuaConfig, from the gameConfig Lua functions. Load
 * fills the cache in bulk, and GetData serves single codes, fetching from Lua on demand and
 * remembering codes Lua has no entry for.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using GameBase.Util;

namespace Water.Config
{
    public class ErrorMsgData
    {
        [CSVElement("i_Id")]
        public int Id;

        /// <summary>
        /// Code, not Id, is the dictionary key for every load path and lookup.
        /// </summary>
        [CSVElement("k_Code")]
        public uint Code;

        [CSVElement("Text_t_Msg")]
        public string Msg
        {
            get { return _Msg; }
            // Stores the TextData Name for a non-empty key cell; null or empty cells become
            // string.Empty.
            set { this._Msg = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }
        private string _Msg;

        [CSVElement("i_Type")]
        public int Type;

        [CSVElement("i_Panel")]
        public int Panel;

        /// <summary>
        /// Codes Lua returned nothing for; each lookup scans this List linearly.
        /// </summary>
        private static List<uint> _emptyDatas = null;
        private static Dictionary<uint, ErrorMsgData> _dataDic = null;
        private static string _luaConfigName = null;
        private static bool loadedFromLua = false;

        public static void linkLuaConfig(string luaConfigName_)
        {
            // Passing null here returns to CSV mode, and in either case the next access reloads
            // from scratch.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Msg is copied into _Msg directly, so Lua rows get no TextData lookup.
        /// </summary>
        private static ErrorMsgData GetDataFromLua(LuaTable t_)
        {
            return new ErrorMsgData()
            {
                Id = t_.getIntSelfField("Id"),
                Code = t_.getUIntSelfField("Code"),
                _Msg = t_.getStringSelfField("Msg"),
                Type = t_.getIntSelfField("Type"),
                Panel = t_.getIntSelfField("Panel"),
            };
        }

        public static Dictionary<uint, ErrorMsgData> Load()
        {
            if(_luaConfigName == null)
            {
                if (_dataDic == null) _dataDic = GameBase.Util.CSVUtil.Parse<uint, ErrorMsgData>("config/ErrorMsg", "k_Code");
            }
            else if(loadedFromLua == false)
            {
                // Merges into any cache GetData has already begun, and rows sharing a Code
                // overwrite each other.
                if (_dataDic == null) _dataDic = new Dictionary<uint, ErrorMsgData>();
                var obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if(obj != null)
                {
                    var configTable = obj as LuaTable;
                    foreach (var t_ in configTable.ListValues)
                    {
                        var data = GetDataFromLua(t_ as LuaTable);
                        _dataDic[data.Code] = data;
                    }
                }
                loadedFromLua = true;
            }
            return _dataDic;
        }

        public static Dictionary<uint, ErrorMsgData> LoadFromContent(string content_)
        {
            // Ignores content_ whenever a cache already exists.
            if (_dataDic == null) _dataDic = GameBase.Util.CSVUtil.ParseContent<uint, ErrorMsgData>(content_, "k_Code");
            return _dataDic;
        }

        public static ErrorMsgData GetData(uint key)
        {
            // In Lua mode no bulk fetch happens here; entries arrive one code at a time.
            if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, ErrorMsgData>();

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
                // The code is passed as int, so values above int.MaxValue arrive negative, for
                // example 4294967295 as -1.
                var obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if(obj != null)
                {
                    var configTable = obj as LuaTable;
                    var data = GetDataFromLua(configTable);
                    _dataDic[data.Code] = data;
                    return data;
                }
                else
                {
                    if (_emptyDatas == null) _emptyDatas = new List<uint>();
                    // Only Lua misses are recorded; a CSV miss simply returns null below.
                    _emptyDatas.Add(key);
                }
            }

            return null;
        }

        public virtual ErrorMsgData Clone()
        {
            // Shallow copy of value-type and string fields, independent of the cached row.
            return this.MemberwiseClone() as ErrorMsgData;
        }
    }
}
