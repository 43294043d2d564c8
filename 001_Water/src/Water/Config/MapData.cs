/*
 * Provides MapData records, one per map, cached in a static dictionary keyed by Map_Id. Without a
 * linked Lua config name, the first Load or GetData parses "config/Map", or LoadFromContent parses
 * supplied text, and the result is kept until linkLuaConfig resets it. With a linked name, Load
 * merges the whole Lua table once, and GetData fills the cache entry by entry through Lua while
 * remembering absent keys. The star reward data sits in three numbered groups of fields, and the
 * AwardNum fields stay strings. Only name is resolved through TextData.
 */
namespace Water.Config
{
    using uSequencer;
    using UnityEngine;
    using System.Collections.Generic;
using GameBase.Util;

    
    public class MapData
    {
        /// <summary>
        /// Filled only by Lua-mode GetData misses; a CSV-mode miss is never recorded here.
        /// </summary>
        private static List<uint> _emptyDatas = null;
        private static string _luaConfigName = null;
        /// <summary>
        /// Lets Load tell a Lua dictionary built piecemeal by GetData from one that already holds
        /// the full table.
        /// </summary>
        private static bool loadedFromLua = false;

        /// <summary>
        /// 唯一ID
        /// </summary>
		[CSVElementAttribute("i_Id")]
        public int Id;
        /// <summary>
        /// 地图编号
        /// </summary>
		[CSVElementAttribute("k_Map_Id")]
        public uint Map_Id;
        /// <summary>
        /// Holds the TextData Name on the CSV path but the raw Lua string on the Lua path, since
        /// GetDataFromLua writes here directly.
        /// </summary>
        private string _name;
        /// <summary>
        /// 地图名称
        /// </summary>
        [CSVElementAttribute("Text_t_name")]
        public string name 
        {
            get
            {
                return _name;
            }
            set
            {
                // Example: an empty cell stores string.Empty without touching TextData, while a
                // cell holding a text key stores TextData.GetData(key).Name.
                _name = string.IsNullOrEmpty(value) ? string.Empty:TextData.GetData(value).Name;
                
            }
        }
        /// <summary>
        /// 前置地图ID
        /// </summary>
        [CSVElementAttribute("i_PrevMap")]
        public int PrevMap;
        /// <summary>
        /// 地图图片
        /// </summary>
		[CSVElementAttribute("s_pic")]
        public string pic;
        /// <summary>
        /// 显示位置
        /// </summary>
		[CSVElementAttribute("i_Order")]
        public int Order;
        /// <summary>
        /// 开始关卡
        /// </summary>
		[CSVElementAttribute("i_FirstStage")]
        public int FirstStage;
        /// <summary>
        /// 结束关卡
        /// </summary>
		[CSVElementAttribute("i_LastStage")]
        public int LastStage;
        /// <summary>
        /// 一星奖励需求
        /// </summary>
        [CSVElementAttribute("i_ReqStar1")]
        public int ReqStar1;
        /// <summary>
        /// 星级奖励类型1
        /// </summary>
        [CSVElementAttribute("s_AwardType1")]
        public string AwardType1;
        /// <summary>
        /// 星级奖励名称1
        /// </summary>
        [CSVElementAttribute("s_StarAward1")]
        public string StarAward1;
        /// <summary>
        /// 星级奖励数量1
        /// </summary>
        [CSVElementAttribute("s_AwardNum1")]
        public string AwardNum1;
        /// <summary>
        /// 二星奖励需求
        /// </summary>
        [CSVElementAttribute("i_ReqStar2")]
        public int ReqStar2;
        /// <summary>
        /// 星级奖励类型2
        /// </summary>
        [CSVElementAttribute("s_AwardType2")]
        public string AwardType2;
        /// <summary>
        /// 星级奖励名称2
        /// </summary>
        [CSVElementAttribute("s_StarAward2")]
        public string StarAward2;
        /// <summary>
        /// 星级奖励数量2
        /// </summary>
        [CSVElementAttribute("s_AwardNum2")]
        public string AwardNum2;
        /// <summary>
        /// 三星奖励需求
        /// </summary>
        [CSVElementAttribute("i_ReqStar3")]
        public int ReqStar3;
        /// <summary>
        /// 星级奖励类型3
        /// </summary>
        [CSVElementAttribute("s_AwardType3")]
        public string AwardType3;
        /// <summary>
        /// 星级奖励名称3
        /// </summary>
        [CSVElementAttribute("s_StarAward3")]
        public string StarAward3;
        /// <summary>
        /// 星级奖励数量3
        /// </summary>
        [CSVElementAttribute("s_AwardNum3")]
        public string AwardNum3;
        /// <summary>
        /// 额外奖励类型
        /// </summary>
        [CSVElementAttribute("s_DropType")]
        public string DropType;
        /// <summary>
        /// 额外奖励ID
        /// </summary>
        [CSVElementAttribute("s_DropId")]
        public string DropId;

        /// <summary>
        /// Call this with the Lua config name before the first lookup that should use Lua; entries
        /// already fetched under the old source are discarded.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Reads all 22 fields by name; a field added to the class but not listed here stays at its
        /// default for maps loaded from Lua.
        /// </summary>
        private static MapData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new MapData()
            {
                Id = t_.getIntSelfField("Id"),
                Map_Id = t_.getUIntSelfField("Map_Id"),
                _name = t_.getStringSelfField("name"),
                PrevMap = t_.getIntSelfField("PrevMap"),
                pic = t_.getStringSelfField("pic"),
                Order = t_.getIntSelfField("Order"),
                FirstStage = t_.getIntSelfField("FirstStage"),
                LastStage = t_.getIntSelfField("LastStage"),
                ReqStar1 = t_.getIntSelfField("ReqStar1"),
                AwardType1 = t_.getStringSelfField("AwardType1"),
                StarAward1 = t_.getStringSelfField("StarAward1"),
                AwardNum1 = t_.getStringSelfField("AwardNum1"),
                ReqStar2 = t_.getIntSelfField("ReqStar2"),
                AwardType2 = t_.getStringSelfField("AwardType2"),
                StarAward2 = t_.getStringSelfField("StarAward2"),
                AwardNum2 = t_.getStringSelfField("AwardNum2"),
                ReqStar3 = t_.getIntSelfField("ReqStar3"),
                AwardType3 = t_.getStringSelfField("AwardType3"),
                StarAward3 = t_.getStringSelfField("StarAward3"),
                AwardNum3 = t_.getStringSelfField("AwardNum3"),
                DropType = t_.getStringSelfField("DropType"),
                DropId = t_.getStringSelfField("DropId"),
            };
        }

        public static Dictionary<uint,MapData> Load() 
        {
            // With no Lua config linked, the CSV is parsed once; if LoadFromContent already filled
            // the dictionary, that data is returned and the file is not read.
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    // Rows are keyed by the k_Map_Id column, the one bound to Map_Id.
                    _dataDic = CSVUtil.Parse<uint , MapData>("config/Map", "k_Map_Id");
                }
                return _dataDic;
            }
            
            // The full table is fetched only once per link; GetData may already have created the
            // dictionary and put single entries in it.
            if(loadedFromLua == false){
                if(_dataDic == null) _dataDic = new Dictionary<uint,MapData>();
                object tTable_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if (tTable_ != null)
                {
                    LuaInterface.LuaTable t = tTable_ as LuaInterface.LuaTable;
                    foreach (LuaInterface.LuaTable i in t.ListValues)
                    {
                        MapData tTempData = GetDataFromLua(i);
                        // Later rows overwrite earlier ones, and overwrite cached entries, that
                        // share a Map_Id.
                        _dataDic[tTempData.Map_Id] = tTempData;
                    }
                }
                loadedFromLua = true;
            } 
            return _dataDic;
        }

		public static Dictionary<uint,MapData> LoadFromContent(string content_) 
		{
			// Ignored once anything is cached, including what GetData cached.
			if (_dataDic == null)
			{
				// ParseContent uses the same key column as the file path in Load, so both produce
				// dictionaries keyed the same way.
				_dataDic = CSVUtil.ParseContent<uint , MapData>(content_, "k_Map_Id");
			}
			return _dataDic;
		}
        
        static Dictionary<uint,MapData> _dataDic = null;
        public static MapData GetData(uint key)
        {
            // In file mode, the first lookup loads the CSV.
            if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, MapData>();

            // Hits come from whichever source filled the dictionary: the CSV file, supplied
            // content or Lua.
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            if (_emptyDatas!=null && _emptyDatas.Contains(key)) 
            {
                return null;
            }

            if (_luaConfigName != null)
            {
                // The key is cast to int for Lua; in C#'s default unchecked context a key above
                // int.MaxValue wraps, so 4294967295 becomes -1.
                object tTable_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (tTable_ != null)
                {
                    LuaInterface.LuaTable tTemp = tTable_ as LuaInterface.LuaTable;
                    MapData tTempData = GetDataFromLua(tTemp);
                    // Cached by the returned Map_Id; the entry is returned even if that id differs
                    // from key.
                    _dataDic[tTempData.Map_Id] = tTempData;
                    return tTempData;
                }
                else
                {
                    if (_emptyDatas == null)
                        _emptyDatas = new List<uint>();
                    // Later GetData calls for this key return null through the miss check above
                    // without calling Lua.
                    _emptyDatas.Add(key);
                }
            }

            // Reached on a CSV-mode miss or on a Lua miss that was just recorded.
            return null;
        }
        

        public virtual MapData Clone()
        {
            // Shallow copy through MemberwiseClone; with only value-type and string fields,
            // callers can edit the copy without touching the cache.
            return MemberwiseClone() as MapData;
        }
    }
}
