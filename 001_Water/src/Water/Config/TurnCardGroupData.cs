/*
 * Holds turn-card rows in a static cache keyed by Actvt_Id. The rows come from the
 * config/TurnCardGroup CSV, or from a linked Lua config as a full table or as single entries.
 * Load, GetData, LoadFromContent and the miss list follow the same scheme as SkillData. Because
 * the key is Actvt_Id, the cache keeps one row per Actvt_Id even when the source lists several.
 */
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
    public class TurnCardGroupData
    {
        public TurnCardGroupData()
        {
        }

        /// <summary>
        /// Resets the source, the cache, the loaded flag and the miss list together, so lookups
        /// after this see only the new source.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_) {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Reads all eight fields by name with typed getters. Only Actvt_Id is read as uint,
        /// because it is the key.
        /// </summary>
        private static TurnCardGroupData GetDataFromLua(LuaInterface.LuaTable t_) {
            TurnCardGroupData _data = new TurnCardGroupData();
            _data.MainId = t_.getIntSelfField("MainId");
            _data.Actvt_Id = t_.getUIntSelfField("Actvt_Id");
            _data.Type = t_.getIntSelfField("Type");
            _data.Item_Id = t_.getIntSelfField("Item_Id");
            _data.Num_Basic = t_.getIntSelfField("Num_Basic");
            _data.MaxNun = t_.getIntSelfField("MaxNun");
            _data.MinNum = t_.getIntSelfField("MinNum");
            _data.Weight = t_.getIntSelfField("Weight");
			return _data;
        }

        /// <summary>
        /// CSV mode parses once while the cache is empty. Lua mode merges the whole table into any
        /// dictionary GetData already started, then sets loadedFromLua so later calls skip Lua.
        /// </summary>
        public static Dictionary<uint, TurnCardGroupData> Load() {
            if (_luaConfigName == null) {
                if (_dataDic == null) {
                    _dataDic = CSVUtil.Parse<uint, TurnCardGroupData>("config/TurnCardGroup", "k_Actvt_Id");
                }
            }else if (loadedFromLua == false) {
                if (_dataDic == null) {
                    _dataDic = new Dictionary<uint, TurnCardGroupData>();
                }
                System.Object _result = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName);
                if (_result != null) {
                    LuaInterface.LuaTable _table = _result as LuaInterface.LuaTable;
                    foreach (System.Object _obj in _table.ListValues) {
                        TurnCardGroupData _data = GetDataFromLua(_obj as LuaInterface.LuaTable);
                        // When several rows share an Actvt_Id, the later row replaces the earlier
                        // one, so only the last survives.
                        _dataDic[_data.Actvt_Id] = _data;
                    }
                }
                loadedFromLua = true;
            }
            return _dataDic;
        }

        public static Dictionary<uint, TurnCardGroupData> LoadFromContent(string content_)
        {
            // Skipped once Load or GetData has created the dictionary.
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, TurnCardGroupData>(content_, "k_Actvt_Id");
            }
            return _dataDic;
        }

        public static TurnCardGroupData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // Without a Lua config, the first lookup loads the CSV.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TurnCardGroupData>();
            }

            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else
            {
                // A key recorded as missing returns null without calling Lua.
                if (_emptyDatas != null && _emptyDatas.Contains(key))
                {
                    return null;
                }
                if (_luaConfigName != null) {
                    // (int)key wraps uint keys above int.MaxValue to negative values, as in
                    // SkillData.
                    System.Object _result = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                    if (_result != null) {
                        LuaInterface.LuaTable _table = _result as LuaInterface.LuaTable;
                        TurnCardGroupData _data = GetDataFromLua(_table);
                        _dataDic[_data.Actvt_Id] = _data;
                        return _data;
                    }else {
                        if (_emptyDatas == null) {
                            _emptyDatas = new List<uint>();
                        }
                        // This miss is remembered until linkLuaConfig clears the list.
                        _emptyDatas.Add(key);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// MainId is read like the other columns but is not the dictionary key.
        /// </summary>
        [CSVElement("i_MainId")]
        public int MainId;
        #region CSVElements
        [CSVElement("k_Actvt_Id")]
        public uint Actvt_Id;
        [CSVElement("i_Type")]
        public int Type;
        [CSVElement("i_Item_Id")]
        public int Item_Id;
        [CSVElement("i_Num_Basic")]
        public int Num_Basic;
        [CSVElement("i_MaxNun")]
        public int MaxNun;
        [CSVElement("i_MinNum")]
        public int MinNum;
        [CSVElement("i_Weight")]
        public int Weight;
        #endregion

        #region Super
        private static Dictionary<uint, TurnCardGroupData> _dataDic = null;
        /// <summary>
        /// Keys that Lua returned nothing for. This list is filled only in Lua mode.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static string _luaConfigName;
        private static bool loadedFromLua;

        public virtual TurnCardGroupData Clone()
        {
            // Shallow copy. All fields are ints, so the copy can be changed without touching the
            // cached row.
            return this.MemberwiseClone() as TurnCardGroupData;
        }
        #endregion
    }
}
