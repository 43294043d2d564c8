/*
 * Caches PropConfig rows keyed by Id in static state that all callers share, loaded either from
 * the config/PropConfig CSV or, once linkLuaConfig supplies a name, from Lua. Load returns the
 * whole dictionary: in CSV mode it parses once, and in Lua mode it pulls the full table once and
 * merges it over rows already fetched. GetData serves single rows, asking Lua per key in Lua mode
 * and remembering keys Lua lacks in _emptyDatas. The View column is a text key that the View
 * setter resolves through TextData.
 */
namespace Water.Config
{
    using GameBase.Util;
    using LuaInterface;
    using System;
    using System.Collections.Generic;

    public class PropConfigData
    {
        /// <summary>
        /// Negative cache of keys Lua had no entry for; linkLuaConfig is the only reset.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static Dictionary<uint, PropConfigData> _dataDic = null;
        [CSVElement("k_Id")]
        public uint Id;
        [CSVElement("s_Name")]
        public string Name;
        [CSVElement("i_Vaule_Type")]
        public int Vaule_Type;
        [CSVElement("i_is_show")]
        public int is_show;
        /// <summary>
        /// Holds the resolved View text, not the raw key from the CSV column.
        /// </summary>
        private string _View;
        [CSVElement("i_ChangeAlert")]
        public int ChangeAlert;
        [CSVElement("i_Order")]
        public int Order;
        [CSVElement("i_ViewType")]
        public int ViewType;
        [CSVElement("i_CountRule")]
        public int CountRule;
        private static string _luaConfigName;
        private static bool loadedFromLua;

        /// <summary>
        /// Changing the source invalidates every static cache here, so the next access reloads from
        /// the new source; a null argument restores CSV mode.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Field names on the Lua side drop the CSV prefixes (Id, not k_Id). View is written to
        /// _View directly, bypassing the TextData lookup done by the setter.
        /// </summary>
        private static PropConfigData GetDataFromLua(LuaTable t_)
        {
            PropConfigData data = new PropConfigData();
            data.Id = t_.getUIntSelfField("Id");
            data.Name = t_.getStringSelfField("Name");
            data.Vaule_Type = t_.getIntSelfField("Vaule_Type");
            data.is_show = t_.getIntSelfField("is_show");
            data._View = t_.getStringSelfField("View");
            data.ChangeAlert = t_.getIntSelfField("ChangeAlert");
            data.Order = t_.getIntSelfField("Order");
            data.ViewType = t_.getIntSelfField("ViewType");
            data.CountRule = t_.getIntSelfField("CountRule");
            return data;
        }

        public static Dictionary<uint, PropConfigData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, PropConfigData>("config/PropConfig", "k_Id");
                }
                return _dataDic;
            }
            if (loadedFromLua)
            {
                return _dataDic;
            }
            // A dictionary already filled by GetData is reused, and full-table rows overwrite
            // entries with equal Id.
            if (_dataDic == null)
            {
                _dataDic = new Dictionary<uint, PropConfigData>();
            }
            object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
            if (obj2 != null)
            {
                LuaTable table = obj2 as LuaTable;
                foreach (LuaTable table2 in table.ListValues)
                {
                    PropConfigData data = GetDataFromLua(table2);
                    _dataDic[data.Id] = data;
                }
            }
            // Set regardless of whether Lua returned a table, so a null result leaves Load
            // returning the partial cache until linkLuaConfig runs again.
            loadedFromLua = true;
            return _dataDic;
        }

        /// <summary>
        /// Only the first caller's content is parsed. Because loadedFromLua stays false, Load in
        /// Lua mode still merges the Lua table afterwards.
        /// </summary>
        public static Dictionary<uint, PropConfigData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, PropConfigData>(content_, "k_Id");
            }
            return _dataDic;
        }

        public static PropConfigData GetData(uint key)
        {
            // Without a Lua config, the first lookup loads the CSV.
            if (_dataDic == null)
            {
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, PropConfigData>();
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
                // The unchecked cast turns keys above int.MaxValue into negatives, for example
                // 4294967295 into -1.
                object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int) key);
                if (obj2 != null)
                {
                    LuaTable t_ = obj2 as LuaTable;
                    PropConfigData data = GetDataFromLua(t_);
                    // Keyed by the row's own Id rather than key, so a later call for key hits the
                    // cache only if they match.
                    _dataDic[data.Id] = data;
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
        /// A null or empty cell gives string.Empty; any other value is treated as a TextData key
        /// and replaced by that entry's Name.
        /// </summary>
        [CSVElement("Text_t_View")]
        public string View
        {
            get
            {
                return this._View;
            }
            set
            {
                this._View = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
            }
        }

        /// <summary>
        /// Shallow copy of value and string fields, so edits to the copy do not reach the cached
        /// row.
        /// </summary>
        public virtual PropConfigData Clone()
        {
            return (base.MemberwiseClone() as PropConfigData);
        }
    }
}
