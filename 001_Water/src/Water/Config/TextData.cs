/*
 * Caches display-text rows keyed by their string Id; SkillData looks up Name, Description and
 * Bubble here. It uses the same two-source scheme as the other config classes. Rows come from the
 * config/Text CSV when no Lua config is linked. When one is linked, Load fetches the full table
 * and GetData fetches single entries.
 */
using System.Collections.Generic;
using GameBase.Util;
namespace Water.Config
{
    public class TextData
    {
        public TextData()
        {
        }

        /// <summary>
        /// Clears the cache and the loaded flag. This class keeps no miss list, so there is nothing
        /// else to reset.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_) {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
        }

        private static TextData GetDataFromLua(LuaInterface.LuaTable t_) {
            TextData _data = new TextData();
            // Reads fields by indexer with direct casts rather than typed getters. A missing field
            // gives null, and a non-string value makes the cast throw.
            _data.Id = (string)t_["Id"];
            _data.Name = (string)t_["Name"];
            return _data;
        }

        public static Dictionary<string, TextData> Load() {
            if (_luaConfigName == null) {
                if (_dataDic == null) {
                    _dataDic = CSVUtil.Parse<string, TextData>("config/Text", "k_Id");
                }
            }else if (loadedFromLua == false) {
                if (_dataDic == null) {
                    _dataDic = new Dictionary<string, TextData>();
                }
                System.Object _result = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName);
                if (_result != null) {
                    LuaInterface.LuaTable _table = _result as LuaInterface.LuaTable;
                    foreach (System.Object _obj in _table.ListValues) {
                        TextData _data = GetDataFromLua(_obj as LuaInterface.LuaTable);
                        // Rows are keyed by their Id string, so a repeated Id keeps only the last
                        // row.
                        _dataDic[_data.Id] = _data;
                    }
                }
                loadedFromLua = true;
            }
            return _dataDic;
        }

        public static Dictionary<string, TextData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<string, TextData>(content_, "k_Id");
            }
            return _dataDic;
        }

        /// <summary>
        /// Unlike SkillData there is no miss list, so every lookup of a key that Lua lacks calls
        /// Lua again and then returns null.
        /// </summary>
        public static TextData GetData(string key)
        {
            if (_dataDic == null)
            {
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<string, TextData>();
            }

            // A null key makes ContainsKey throw ArgumentNullException before any Lua call.
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else
            {
                if (_luaConfigName != null) {
                    // The key is passed through as a string, matching the string Id column, so no
                    // numeric cast is involved.
                    System.Object _result = LuaScriptMgr.Instance.CallLuaFunction_Object_String_String("gameConfig.getConfigEntry", _luaConfigName, key);
                    if (_result != null) {
                        LuaInterface.LuaTable _table = _result as LuaInterface.LuaTable;
                        TextData _data = GetDataFromLua(_table);
                        _dataDic[_data.Id] = _data;
                        return _data;
                    }
                }
            }

            return null;
        }

        #region CSVElements
        [CSVElement("k_Id")]
        public string Id;
        [CSVElement("s_Name")]
        public string Name;
        #endregion

        #region Super
        private static Dictionary<string, TextData> _dataDic = null;
        private static string _luaConfigName;
        private static bool loadedFromLua;

        public virtual TextData Clone()
        {
            return this.MemberwiseClone() as TextData;
        }
        #endregion
    }
}
