/*
 * Keeps Mine configuration rows in a shared static cache keyed by Mine_Id. In CSV mode it reads
 * config/Mine; after linkLuaConfig it reads through the gameConfig Lua functions. Load fetches the
 * full table once per source. GetData returns single rows, calling Lua per missing key in Lua mode
 * and caching both hits and Lua-reported misses. linkLuaConfig discards all of this state so that
 * lookups restart against the new source.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using GameBase.Util;

namespace Water.Config
{
    public class MineData
    {
        [CSVElement("i_Id")]
        public int Id;

        /// <summary>
        /// Mine_Id is the dictionary key; Id is an ordinary column and is never used for lookups.
        /// </summary>
        [CSVElement("k_Mine_Id")]
        public uint Mine_Id;

        [CSVElement("Text_t_Name")]
        public string Name
        {
            get { return _Name; }
            // An empty or null cell gives string.Empty; otherwise the cell is looked up in
            // TextData and that entry's Name is kept.
            set { this._Name = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }
        private string _Name;

        [CSVElement("s_Pic")]
        public string Pic;

        [CSVElement("s_Pos")]
        public string Pos;

        [CSVElement("i_Type")]
        public int Type;

        [CSVElement("i_Contain")]
        public int Contain;

        [CSVElement("i_Time")]
        public int Time;

        [CSVElement("i_GoldSpeed")]
        public int GoldSpeed;

        [CSVElement("i_DiamondSpeed")]
        public int DiamondSpeed;

        [CSVElement("i_RewardItem")]
        public int RewardItem;

        [CSVElement("i_ItemRate")]
        public int ItemRate;

        [CSVElement("i_ItemTime")]
        public int ItemTime;

        /// <summary>
        /// Negative cache for Lua mode, created on the first miss and cleared by linkLuaConfig.
        /// </summary>
        private static List<uint> _emptyDatas = null;
        private static Dictionary<uint, MineData> _dataDic = null;
        /// <summary>
        /// A non-null value switches Load and GetData from the CSV resource to Lua.
        /// </summary>
        private static string _luaConfigName = null;
        private static bool loadedFromLua = false;

        public static void linkLuaConfig(string luaConfigName_)
        {
            // Clearing _dataDic forces the next Load or GetData to rebuild from the chosen source.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Name goes straight into _Name, so Lua rows skip the TextData lookup done for CSV cells.
        /// </summary>
        private static MineData GetDataFromLua(LuaTable t_)
        {
            return new MineData()
            {
                Id = t_.getIntSelfField("Id"),
                Mine_Id = t_.getUIntSelfField("Mine_Id"),
                _Name = t_.getStringSelfField("Name"),
                Pic = t_.getStringSelfField("Pic"),
                Pos = t_.getStringSelfField("Pos"),
                Type = t_.getIntSelfField("Type"),
                Contain = t_.getIntSelfField("Contain"),
                Time = t_.getIntSelfField("Time"),
                GoldSpeed = t_.getIntSelfField("GoldSpeed"),
                DiamondSpeed = t_.getIntSelfField("DiamondSpeed"),
                RewardItem = t_.getIntSelfField("RewardItem"),
                ItemRate = t_.getIntSelfField("ItemRate"),
                ItemTime = t_.getIntSelfField("ItemTime"),
            };
        }

        public static Dictionary<uint, MineData> Load()
        {
            if(_luaConfigName == null)
            {
                if (_dataDic == null) _dataDic = GameBase.Util.CSVUtil.Parse<uint, MineData>("config/Mine", "k_Mine_Id");
            }
            else if(loadedFromLua == false)
            {
                // An existing dictionary is reused, so rows GetData fetched singly remain
                // alongside the bulk load.
                if (_dataDic == null) _dataDic = new Dictionary<uint, MineData>();
                var obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if(obj != null)
                {
                    var configTable = obj as LuaTable;
                    foreach (var t_ in configTable.ListValues)
                    {
                        var data = GetDataFromLua(t_ as LuaTable);
                        // Duplicate Mine_Id values leave only the last row in ListValues.
                        _dataDic[data.Mine_Id] = data;
                    }
                }
                // Marked done even if Lua returned nothing, so the table is not requested again
                // before linkLuaConfig.
                loadedFromLua = true;
            }
            return _dataDic;
        }

        public static Dictionary<uint, MineData> LoadFromContent(string content_)
        {
            // Parses content_ only when nothing is cached; otherwise the current dictionary is
            // returned unchanged.
            if (_dataDic == null) _dataDic = GameBase.Util.CSVUtil.ParseContent<uint, MineData>(content_, "k_Mine_Id");
            return _dataDic;
        }

        public static MineData GetData(uint key)
        {
            // Only CSV mode loads everything on first use; Lua mode begins with an empty
            // dictionary.
            if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, MineData>();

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
                // The key is cast to int, so 4294967295 is passed to Lua as -1.
                var obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if(obj != null)
                {
                    var configTable = obj as LuaTable;
                    var data = GetDataFromLua(configTable);
                    // Stored under the row's own Mine_Id field.
                    _dataDic[data.Mine_Id] = data;
                    return data;
                }
                else
                {
                    if (_emptyDatas == null) _emptyDatas = new List<uint>();
                    _emptyDatas.Add(key);
                }
            }

            // In CSV mode a missing key returns null here each time, with nothing recorded.
            return null;
        }

        public virtual MineData Clone()
        {
            // Shallow copy; its int and string fields do not share mutable state with the cached
            // row.
            return this.MemberwiseClone() as MineData;
        }
    }
}
