/*
 * Keeps the rows of the AdvBook configuration table in a static dictionary keyed by Pic_Id. The
 * rows come from one of two sources: the CSV resource config/AdvBook, or, once linkLuaConfig has
 * named a Lua config, the tables that Lua functions return. Load brings in the whole table at most
 * once per source. GetData answers one key at a time, and in Lua mode it fetches missing entries
 * on demand and remembers the keys Lua had nothing for. Every caller shares the four static
 * fields, and linkLuaConfig resets them so that the next Load or GetData starts over from the new
 * source.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using GameBase.Util;

namespace Water.Config
{
    /// <summary>
    /// Each instance is one table row, and each public member names the CSV column it is filled
    /// from. The column prefix matches the member type: i_ for int, k_ for the uint key, s_ for
    /// string and Text_t_ for looked-up text.
    /// </summary>
    public class AdvBookData
    {
        [CSVElement("i_Id")]
        public int Id;

        /// <summary>
        /// Pic_Id, not Id, is the dictionary key: Load, LoadFromContent and GetData all index rows
        /// by it.
        /// </summary>
        [CSVElement("k_Pic_Id")]
        public uint Pic_Id;

        [CSVElement("i_Type")]
        public int Type;

        [CSVElement("i_SubType")]
        public int SubType;

        [CSVElement("i_Order")]
        public int Order;

        [CSVElement("Text_t_Name")]
        public string Name
        {
            get { return _Name; }
            // The cell is used as a key into TextData, and the entry's Name is kept. A null or
            // empty cell becomes string.Empty and is never looked up.
            set { this._Name = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }
        private string _Name;

        [CSVElement("Text_t_Desc")]
        public string Desc
        {
            get { return _Desc; }
            set { this._Desc = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }
        private string _Desc;

        [CSVElement("s_Pic")]
        public string Pic;

        [CSVElement("s_BigPic")]
        public string BigPic;

        [CSVElement("s_unlockId")]
        public string unlockId;

        [CSVElement("s_TravelName")]
        public string TravelName;

        [CSVElement("s_WildId")]
        public string WildId;

        [CSVElement("Text_t_From")]
        public string From
        {
            get { return _From; }
            set { this._From = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }
        private string _From;

        [CSVElement("i_Scaling")]
        public int Scaling;

        [CSVElement("i_OffsetAngle")]
        public int OffsetAngle;

        [CSVElement("i_color")]
        public int color;

        [CSVElement("Text_t_ChapterName")]
        public string ChapterName
        {
            get { return _ChapterName; }
            set { this._ChapterName = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }
        private string _ChapterName;

        [CSVElement("i_UnlockType")]
        public int UnlockType;

        [CSVElement("i_UnlockVar1")]
        public int UnlockVar1;

        [CSVElement("i_UnlockVar2")]
        public int UnlockVar2;

        [CSVElement("i_UpType")]
        public int UpType;

        [CSVElement("i_MaxLevel")]
        public int MaxLevel;

        [CSVElement("s_UpVar1")]
        public string UpVar1;

        [CSVElement("s_UpVar2")]
        public string UpVar2;

        [CSVElement("i_AdvExp")]
        public int AdvExp;

        [CSVElement("s_PropType")]
        public string PropType;

        [CSVElement("s_PropNum")]
        public string PropNum;

        /// <summary>
        /// Holds the keys for which Lua's getConfigEntry returned nothing, so a repeat request
        /// returns null without calling Lua again. It is a List, so each check scans every recorded
        /// miss.
        /// </summary>
        private static List<uint> _emptyDatas = null;
        /// <summary>
        /// Shared cache of rows. Null means nothing has been loaded since startup or since the last
        /// linkLuaConfig.
        /// </summary>
        private static Dictionary<uint, AdvBookData> _dataDic = null;
        /// <summary>
        /// Null selects the CSV source; any other value is the name passed to the Lua config
        /// functions.
        /// </summary>
        private static string _luaConfigName = null;
        /// <summary>
        /// Set once Load has asked Lua for the full table, even when Lua returned nothing, so the
        /// bulk fetch runs at most once per linkLuaConfig.
        /// </summary>
        private static bool loadedFromLua = false;

        public static void linkLuaConfig(string luaConfigName_)
        {
            // Switches the source and drops all cached state; passing null returns to CSV mode.
            // Rows handed out earlier stay usable but are no longer in the cache.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Copies each field from the Lua row by name. Text fields go straight into their backing
        /// fields, so unlike the CSV path no TextData lookup is applied to them.
        /// </summary>
        private static AdvBookData GetDataFromLua(LuaTable t_)
        {
            return new AdvBookData()
            {
                Id = t_.getIntSelfField("Id"),
                Pic_Id = t_.getUIntSelfField("Pic_Id"),
                Type = t_.getIntSelfField("Type"),
                SubType = t_.getIntSelfField("SubType"),
                Order = t_.getIntSelfField("Order"),
                _Name = t_.getStringSelfField("Name"),
                _Desc = t_.getStringSelfField("Desc"),
                Pic = t_.getStringSelfField("Pic"),
                BigPic = t_.getStringSelfField("BigPic"),
                unlockId = t_.getStringSelfField("unlockId"),
                TravelName = t_.getStringSelfField("TravelName"),
                WildId = t_.getStringSelfField("WildId"),
                _From = t_.getStringSelfField("From"),
                Scaling = t_.getIntSelfField("Scaling"),
                OffsetAngle = t_.getIntSelfField("OffsetAngle"),
                color = t_.getIntSelfField("color"),
                _ChapterName = t_.getStringSelfField("ChapterName"),
                UnlockType = t_.getIntSelfField("UnlockType"),
                UnlockVar1 = t_.getIntSelfField("UnlockVar1"),
                UnlockVar2 = t_.getIntSelfField("UnlockVar2"),
                UpType = t_.getIntSelfField("UpType"),
                MaxLevel = t_.getIntSelfField("MaxLevel"),
                UpVar1 = t_.getStringSelfField("UpVar1"),
                UpVar2 = t_.getStringSelfField("UpVar2"),
                AdvExp = t_.getIntSelfField("AdvExp"),
                PropType = t_.getStringSelfField("PropType"),
                PropNum = t_.getStringSelfField("PropNum"),
            };
        }

        public static Dictionary<uint, AdvBookData> Load()
        {
            if(_luaConfigName == null)
            {
                // CSV mode parses only when the cache is empty, so repeated calls return the same
                // dictionary instance.
                if (_dataDic == null) _dataDic = GameBase.Util.CSVUtil.Parse<uint, AdvBookData>("config/AdvBook", "k_Pic_Id");
            }
            else if(loadedFromLua == false)
            {
                // An existing dictionary is kept, so entries GetData already fetched one by one
                // are merged with the bulk table rather than thrown away.
                if (_dataDic == null) _dataDic = new Dictionary<uint, AdvBookData>();
                var obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if(obj != null)
                {
                    var configTable = obj as LuaTable;
                    foreach (var t_ in configTable.ListValues)
                    {
                        var data = GetDataFromLua(t_ as LuaTable);
                        // Rows sharing a Pic_Id overwrite each other, so the last one in
                        // ListValues wins.
                        _dataDic[data.Pic_Id] = data;
                    }
                }
                loadedFromLua = true;
            }
            return _dataDic;
        }

        public static Dictionary<uint, AdvBookData> LoadFromContent(string content_)
        {
            // Parses the given CSV text only if nothing is cached yet. When a table is already
            // loaded, content_ is ignored and the existing dictionary comes back.
            if (_dataDic == null) _dataDic = GameBase.Util.CSVUtil.ParseContent<uint, AdvBookData>(content_, "k_Pic_Id");
            return _dataDic;
        }

        public static AdvBookData GetData(uint key)
        {
            // In Lua mode the cache starts empty with no bulk fetch, so GetData pulls entries
            // singly and a later Load still fills in the rest.
            if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, AdvBookData>();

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
                // The uint key is cast to int, which wraps above int.MaxValue; for example,
                // 4294967295 is sent as -1.
                var obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if(obj != null)
                {
                    var configTable = obj as LuaTable;
                    var data = GetDataFromLua(configTable);
                    // The new row is cached under its own Pic_Id field, not under key.
                    _dataDic[data.Pic_Id] = data;
                    return data;
                }
                else
                {
                    if (_emptyDatas == null) _emptyDatas = new List<uint>();
                    _emptyDatas.Add(key);
                }
            }

            // In CSV mode an absent key ends here on every call, because misses are only
            // remembered in Lua mode.
            return null;
        }

        public virtual AdvBookData Clone()
        {
            // Shallow copy. Every instance field is a value type or a string, so editing the
            // copy's fields leaves the cached row unchanged.
            return this.MemberwiseClone() as AdvBookData;
        }
    }
}
