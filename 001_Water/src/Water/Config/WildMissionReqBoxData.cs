/*
 * Holds wild-mission requirement-box rows keyed by Req_Id. Each row has Name and Desc resolved
 * through TextData, an icon name, several integers, and ReqNum kept as a raw string. The static
 * cache is built from the CSV asset config/WildMissionReqBox or, after linkLuaConfig names a
 * script table, from LuaScriptMgr. Load fetches the whole set, and GetData fetches one key at a
 * time. On the script path the two text fields are copied straight into their backing fields,
 * skipping TextData.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config {
    // WildMissionReqBoxData
    public class WildMissionReqBoxData
    {
        /// <summary>
        /// Id is not the key; Req_Id below is, and ReqId further down is a different int column.
        /// </summary>
        [CSVElement("i_Id")]
        public int Id;
        [CSVElement("k_Req_Id")]
        public uint Req_Id;
        private string _Name;
        [CSVElement("Text_t_Name")]
        public string Name
        {
            // Non-empty values are treated as TextData keys and swapped for that entry's Name at
            // assignment; null or empty becomes string.Empty.
            set
            {
                _Name = string.IsNullOrEmpty(value)?string.Empty:TextData.GetData(value).Name;
            }
            get { return _Name; }
        }
        private string _Desc;
        [CSVElement("Text_t_Desc")]
        public string Desc
        {
            // Uses the same resolution as Name, so the getter returns the looked-up text, never
            // the key that was assigned.
            set
            {
                _Desc = string.IsNullOrEmpty(value)?string.Empty:TextData.GetData(value).Name;
            }
            get { return _Desc; }
        }
        [CSVElement("s_Icon")]
        public string Icon;
        [CSVElement("i_Type")]
        public int Type;
        [CSVElement("i_ReqId")]
        public int ReqId;
        [CSVElement("i_BoxId")]
        public int BoxId;
        [CSVElement("i_Weight")]
        public int Weight;
        /// <summary>
        /// ReqNum is kept as a string and never parsed in this class.
        /// </summary>
        [CSVElement("s_ReqNum")]
        public string ReqNum;
        [CSVElement("i_DonateBase")]
        public int DonateBase;
        [CSVElement("i_Limit")]
        public int Limit;

        private static System.Collections.Generic.List<uint> _emptyDatas;
        private static Dictionary<uint, WildMissionReqBoxData> _dataDic = null;
        private static string _luaConfigName;
        /// <summary>
        /// Kept separate from the null check on _dataDic, because GetData may build the dictionary
        /// before any bulk load.
        /// </summary>
        private static bool loadedFromLua = false;

        /// <summary>
        /// Clears the cache, flag and miss list together; a null name switches lookups back to the
        /// CSV asset.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        private static WildMissionReqBoxData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            WildMissionReqBoxData tmpData = new WildMissionReqBoxData();
            tmpData.Id = t_.getIntSelfField("Id");
            tmpData.Req_Id = t_.getUIntSelfField("Req_Id");
            // Assigns _Name and _Desc directly, so script rows keep the script's strings as given
            // rather than TextData lookups.
            tmpData._Name = t_.getStringSelfField("Name");
            tmpData._Desc = t_.getStringSelfField("Desc");
            tmpData.Icon = t_.getStringSelfField("Icon");
            tmpData.Type = t_.getIntSelfField("Type");
            tmpData.ReqId = t_.getIntSelfField("ReqId");
            tmpData.BoxId = t_.getIntSelfField("BoxId");
            tmpData.Weight = t_.getIntSelfField("Weight");
            tmpData.ReqNum = t_.getStringSelfField("ReqNum");
            tmpData.DonateBase = t_.getIntSelfField("DonateBase");
            tmpData.Limit = t_.getIntSelfField("Limit");
            
            return tmpData;
        }

        public static Dictionary<uint, WildMissionReqBoxData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, WildMissionReqBoxData>("config/WildMissionReqBox", "k_Req_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, WildMissionReqBoxData>();
                    }
                    object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (luaTableObj != null)
                    {
                        LuaInterface.LuaTable luaTable = luaTableObj as LuaInterface.LuaTable;
                        foreach(LuaInterface.LuaTable t in luaTable.ListValues)
                        {
                            WildMissionReqBoxData dt = GetDataFromLua(t);
                            // Stored by Req_Id, so a repeated Req_Id keeps the last row and
                            // replaces any entry GetData fetched earlier.
                            _dataDic[dt.Req_Id] = dt;
                        }
                    }
                    // Set even when no table came back, so the bulk load is not retried until the
                    // next link.
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        public static Dictionary<uint, WildMissionReqBoxData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                // Ignored once a cache exists; only the first call before any load parses
                // content_.
                _dataDic = CSVUtil.ParseContent<uint, WildMissionReqBoxData>(content_, "k_Req_Id");
            }
            return _dataDic;
        }

        public static WildMissionReqBoxData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // With a script link this starts an empty cache instead of calling Load, so single
                // lookups never trigger the bulk fetch.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, WildMissionReqBoxData>();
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
                // The uint key is cast to int; above int.MaxValue it goes negative in the default
                // unchecked context.
                object luaTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (luaTableObj != null)
                {
                    LuaInterface.LuaTable t = luaTableObj as LuaInterface.LuaTable;
                    WildMissionReqBoxData dt = GetDataFromLua(t);
                    // Cached under the entry's own Req_Id, which has to equal key for the next
                    // lookup to hit.
                    _dataDic[dt.Req_Id] = dt;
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
        /// Shallow copy; string fields are shared with the cached row.
        /// </summary>
        public virtual WildMissionReqBoxData Clone()
        {
            return this.MemberwiseClone() as WildMissionReqBoxData;
        }
    }
}
