/*
 * Holds union-mission-type rows keyed by Type_Id rather than by the int Id column, each with a
 * Weight and a Search text. The static cache comes from the CSV asset config/UnionMissionType or,
 * after linkLuaConfig names a script table, from LuaScriptMgr. Script rows are loaded in bulk
 * through Load or one key at a time through GetData. Search is resolved through TextData when
 * assigned through its property, but the script loader writes its backing field directly.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config {
    // UnionMissionTypeData
    public class UnionMissionTypeData
    {
        /// <summary>
        /// Id is an ordinary int column here; two rows may share it, since only Type_Id is the
        /// dictionary key.
        /// </summary>
        [CSVElement("i_Id")]
        public int Id;
        [CSVElement("k_Type_Id")]
        public uint Type_Id;
        [CSVElement("i_Weight")]
        public int Weight;
        private string _Search;
        [CSVElement("Text_t_Search")]
        public string Search
        {
            // A non-empty value is used as a TextData key and replaced by that entry's Name, so
            // reading Search returns the resolved text, not the key. Null or empty becomes
            // string.Empty.
            set
            {
                _Search = string.IsNullOrEmpty(value)?string.Empty:TextData.GetData(value).Name;
            }
            get { return _Search; }
        }

        private static System.Collections.Generic.List<uint> _emptyDatas;
        private static Dictionary<uint, UnionMissionTypeData> _dataDic = null;
        private static string _luaConfigName;
        private static bool loadedFromLua = false;

        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        private static UnionMissionTypeData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            UnionMissionTypeData tmpData = new UnionMissionTypeData();
            tmpData.Id = t_.getIntSelfField("Id");
            tmpData.Type_Id = t_.getUIntSelfField("Type_Id");
            tmpData.Weight = t_.getIntSelfField("Weight");
            // Writes the backing field and skips the TextData lookup, so in script mode Search
            // holds the script's string as given.
            tmpData._Search = t_.getStringSelfField("Search");
            
            return tmpData;
        }

        public static Dictionary<uint, UnionMissionTypeData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    // The key column passed here is k_Type_Id, matching the attribute on Type_Id.
                    _dataDic = CSVUtil.Parse<uint, UnionMissionTypeData>("config/UnionMissionType", "k_Type_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, UnionMissionTypeData>();
                    }
                    object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (luaTableObj != null)
                    {
                        LuaInterface.LuaTable luaTable = luaTableObj as LuaInterface.LuaTable;
                        foreach(LuaInterface.LuaTable t in luaTable.ListValues)
                        {
                            UnionMissionTypeData dt = GetDataFromLua(t);
                            // Rows are keyed by Type_Id, so a repeated Type_Id keeps the last row.
                            _dataDic[dt.Type_Id] = dt;
                        }
                    }
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        public static Dictionary<uint, UnionMissionTypeData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                // Parses only when no cache exists yet; otherwise the content is ignored.
                _dataDic = CSVUtil.ParseContent<uint, UnionMissionTypeData>(content_, "k_Type_Id");
            }
            return _dataDic;
        }

        public static UnionMissionTypeData GetData(uint key)
        {
            // Without a Lua config, the first lookup loads the CSV.
            if (_dataDic == null)
            {
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, UnionMissionTypeData>();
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
                // The uint key is cast to int for the script call; values above int.MaxValue go
                // negative in the default unchecked context.
                object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (luaTableObj != null)
                {
                    LuaInterface.LuaTable t = luaTableObj as LuaInterface.LuaTable;
                    UnionMissionTypeData dt = GetDataFromLua(t);
                    // Cached under the Type_Id read back from the entry, which is the key that
                    // later lookups check.
                    _dataDic[dt.Type_Id] = dt;
                    return dt;
                }
                else
                {
                    if (_emptyDatas == null)
                    {
                        _emptyDatas = new List<uint>();
                    }
                    // Keys the script lacks are remembered, so repeat lookups return null without
                    // another call.
                    _emptyDatas.Add(key);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Shallow copy; the resolved Search string is shared with the cached row.
        /// </summary>
        public virtual UnionMissionTypeData Clone()
        {
            return this.MemberwiseClone() as UnionMissionTypeData;
        }
    }
}
