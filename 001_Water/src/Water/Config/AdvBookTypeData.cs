/*
 * Holds the rows of the book-type config table in one static dictionary keyed by Book_Id, shared
 * by all callers. When no Lua config name is linked, Load or GetData parses the CSV file
 * config/AdvBookType once, or LoadFromContent parses given text. After linkLuaConfig, Load pulls
 * the whole Lua table at once, while GetData fetches single entries on demand and remembers keys
 * Lua had no entry for. Calling linkLuaConfig clears every cache, so data read before the call is
 * discarded and the next lookup starts over from Lua.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Water.Config{
        public class AdvBookTypeData
	{
        [GameBase.Util.CSVElement("i_Id")]
		public int Id;

        /// <summary>
        /// 册数1-6
        /// </summary>
        [GameBase.Util.CSVElement("k_Book_Id")]
		public uint Book_Id;

        // <summary>
        // 册名
        // </summary>
		private string _Name;
        /// <summary>
        /// The setter does not keep the given text. A non-empty value is used as a key into
        /// TextData and that entry's Name is stored, while null or empty becomes string.Empty.
        /// </summary>
        [GameBase.Util.CSVElement("Text_t_Name")]
        public string Name { get { return _Name; } set { _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; } }
        
        /// <summary>
        /// 图片
        /// </summary>
        [GameBase.Util.CSVElement("s_Pic")]
		public string Pic;

        /// <summary>
        /// Null means nothing is loaded yet; Load, LoadFromContent and GetData each create it on
        /// first use.
        /// </summary>
        private static Dictionary<uint, AdvBookTypeData> _dataDic = null;

        /// <summary>
        /// Keys for which the Lua per-entry lookup returned nothing, so repeated misses skip the
        /// Lua call. It is only used while a Lua config name is set.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static string _luaConfigName;
        /// <summary>
        /// Set once Load has pulled the full Lua table, so later Load calls return the dictionary
        /// without calling Lua again.
        /// </summary>
        private static bool loadedFromLua = false;

        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Builds one row from a Lua table. _Name is assigned directly, so the TextData lookup in
        /// the Name setter does not run for Lua rows.
        /// </summary>
        private static AdvBookTypeData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new AdvBookTypeData()
            {

                Id = t_.getIntSelfField("Id"),


                /// <summary>
                /// 册数1-6
                /// </summary>
                Book_Id = t_.getUIntSelfField("Book_Id"),


                /// <summary>
                /// 册名
                /// </summary>
                _Name = t_.getStringSelfField("Name"),


                /// <summary>
                /// 图片
                /// </summary>
                Pic = t_.getStringSelfField("Pic"),

            };
        }
        /// <summary>
        /// 加载配置表
        /// </summary>
		public static Dictionary<uint, AdvBookTypeData> Load()
		{
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = GameBase.Util.CSVUtil.Parse<uint, AdvBookTypeData>("config/AdvBookType", "k_Book_Id");
                }
            }
            else if (!loadedFromLua)
            {
                if (_dataDic == null)
                {
                    _dataDic = new Dictionary<uint, AdvBookTypeData>();
                }
                object luaTable = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if (luaTable != null)
                {
                    LuaInterface.LuaTable rawTable = luaTable as LuaInterface.LuaTable;
                    foreach (var o_ in rawTable.ListValues)
                    {
                        AdvBookTypeData addConfig = GetDataFromLua(o_ as LuaInterface.LuaTable);
                        // Rows are added through the indexer, so a later row with the same Book_Id
                        // replaces an earlier one, and entries that GetData already fetched are
                        // overwritten.
                        _dataDic[addConfig.Book_Id] = addConfig;
                    }
                }
                loadedFromLua = true;
            }
            return _dataDic;
        }

        /// <summary>
        /// 从给定的文本加载
        /// </summary>
        public static Dictionary<uint, AdvBookTypeData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                _dataDic = GameBase.Util.CSVUtil.ParseContent<uint, AdvBookTypeData>(content_, "k_Book_Id");
            }
            return _dataDic;
        }

        public static AdvBookTypeData GetData(uint key)
        {
            if (_dataDic == null)
            {
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, AdvBookTypeData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }
            else if (_luaConfigName != null)
            {
                object luaTable = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (luaTable != null)
                {
                    LuaInterface.LuaTable rawTable = luaTable as LuaInterface.LuaTable;
                    AdvBookTypeData addConfig = GetDataFromLua(rawTable);
                    _dataDic[addConfig.Book_Id] = addConfig;
                    return addConfig;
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

        public virtual AdvBookTypeData Clone()
        {
            return this.MemberwiseClone() as AdvBookTypeData;
        }
	}
}
