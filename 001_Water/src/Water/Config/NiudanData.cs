/*
 * Supplies NiudanData rows, keyed by Toy_id, from a static cache shared by all callers. There are
 * two possible sources. While no Lua config name is linked, data comes from the "config/Niudan"
 * CSV or from CSV text passed to LoadFromContent. Once linkLuaConfig has named a table, data comes
 * from Lua through LuaScriptMgr. In CSV mode the whole table is parsed on first use and not
 * reloaded unless linkLuaConfig resets the cache; in Lua mode Load merges the full table once, and
 * GetData fetches single entries on demand while tracking keys Lua lacks. All 38 fields are ints,
 * a uint or strings, and none of them is resolved through TextData.
 */
namespace Water.Config
{
    using uSequencer;
    using UnityEngine;
    using System.Collections.Generic;
using GameBase.Util;

    
    public class NiudanData
    {
        /// <summary>
        /// Keys for which gameConfig.getConfigEntry returned null, so GetData can skip the Lua call
        /// on a repeat miss.
        /// </summary>
        private static List<uint> _emptyDatas = null;
        /// <summary>
        /// Null means CSV mode; a non-null value, set only by linkLuaConfig, means Lua mode and is
        /// passed to both Lua functions as the table name.
        /// </summary>
        private static string _luaConfigName = null;
        /// <summary>
        /// Per-link flag; false means Load still has to merge the full Lua table.
        /// </summary>
        private static bool loadedFromLua = false;

        /// <summary>
        /// 对象唯一标识
        /// </summary>
        [CSVElementAttribute("k_Toy_id")]
        public uint Toy_id;
        /// <summary>
        /// 玩具类型
        /// </summary>
        [CSVElementAttribute("i_Toy_type")]
        public int Toy_type;
        /// <summary>
        /// 数量
        /// </summary>
        [CSVElementAttribute("i_Num")]
        public int Num;
        /// <summary>
        /// 需要材料ID
        /// </summary>
        [CSVElementAttribute("i_Need_item")]
        public int Need_item;
        /// <summary>
        /// 需要材料数量
        /// </summary>
        [CSVElementAttribute("i_Need_num")]
        public int Need_num;
        /// <summary>
        /// 十连消耗材料ID
        /// </summary>
        [CSVElementAttribute("i_Ten_item")]
        public int Ten_item;
        /// <summary>
        /// 特殊材料ID
        /// </summary>
        [CSVElementAttribute("i_reserve_item")]
        public int reserve_item;
        /// <summary>
        /// 特殊材料数量
        /// </summary>
        [CSVElementAttribute("i_reserve_num")]
        public int reserve_num;
        /// <summary>
        /// 十连消耗
        /// </summary>
        [CSVElementAttribute("i_Ten_Resource")]
        public int Ten_Resource;
        /// <summary>
        /// 扭蛋免费次数
        /// </summary>
        [CSVElementAttribute("i_Free_times")]
        public int Free_times;
        /// <summary>
        /// 概率刷新间隔
        /// </summary>
        [CSVElementAttribute("i_Interval")]
        public int Interval;
        /// <summary>
        /// 首次进入抽奖组
        /// </summary>
        [CSVElementAttribute("i_First_group")]
        public int First_group;
        /// <summary>
        /// 数字1
        /// </summary>
        [CSVElementAttribute("s_Num1")]
        public string Num1;
        /// <summary>
        /// 特殊抽奖组
        /// </summary>
        [CSVElementAttribute("i_Special_group1")]
        public int Special_group1;
        /// <summary>
        /// 数字2
        /// </summary>
        [CSVElementAttribute("s_Num2")]
        public string Num2;
        /// <summary>
        /// 特殊抽奖组
        /// </summary>
        [CSVElementAttribute("i_Special_group2")]
        public int Special_group2;
        /// <summary>
        /// 数字3
        /// </summary>
        [CSVElementAttribute("s_Num3")]
        public string Num3;
        /// <summary>
        /// 特殊抽奖组
        /// </summary>
        [CSVElementAttribute("i_Special_group3")]
        public int Special_group3;
        /// <summary>
        /// 数字4
        /// </summary>
        [CSVElementAttribute("s_Num4")]
        public string Num4;
        /// <summary>
        /// 特殊抽奖组
        /// </summary>
        [CSVElementAttribute("i_Special_group4")]
        public int Special_group4;
        /// <summary>
        /// 抽奖条件1
        /// </summary>
        [CSVElementAttribute("i_Qualifications1")]
        public int Qualifications1;
        /// <summary>
        /// 保底次数1
        /// </summary>
        [CSVElementAttribute("i_Minimum1")]
        public int Minimum1;
        /// <summary>
        /// 保底奖励组1
        /// </summary>
        [CSVElementAttribute("i_Minimum_group1")]
        public int Minimum_group1;
        /// <summary>
        /// 是否重置1
        /// </summary>
        [CSVElementAttribute("i_IsReset1")]
        public int IsReset1;
        /// <summary>
        /// 抽奖条件2
        /// </summary>
        [CSVElementAttribute("i_Qualifications2")]
        public int Qualifications2;
        /// <summary>
        /// 保底次数2
        /// </summary>
        [CSVElementAttribute("i_Minimum2")]
        public int Minimum2;
        /// <summary>
        /// 保底奖励组2
        /// </summary>
        [CSVElementAttribute("i_Minimum_group2")]
        public int Minimum_group2;
        /// <summary>
        /// 是否重置2
        /// </summary>
        [CSVElementAttribute("i_IsReset2")]
        public int IsReset2;
        /// <summary>
        /// 权重1
        /// </summary>
        [CSVElementAttribute("i_Weight1")]
        public int Weight1;
        /// <summary>
        /// 抽奖组1
        /// </summary>
        [CSVElementAttribute("i_Group1")]
        public int Group1;
        /// <summary>
        /// 权重2
        /// </summary>
        [CSVElementAttribute("i_Weight2")]
        public int Weight2;
        /// <summary>
        /// 抽奖组2
        /// </summary>
        [CSVElementAttribute("i_Group2")]
        public int Group2;
        /// <summary>
        /// 权重3
        /// </summary>
        [CSVElementAttribute("i_Weight3")]
        public int Weight3;
        /// <summary>
        /// 抽奖组3
        /// </summary>
        [CSVElementAttribute("i_Group3")]
        public int Group3;
        /// <summary>
        /// 权重4
        /// </summary>
        [CSVElementAttribute("i_Weight4")]
        public int Weight4;
        /// <summary>
        /// 抽奖组4
        /// </summary>
        [CSVElementAttribute("i_Group4")]
        public int Group4;
        /// <summary>
        /// 普通奖励服务器填写
        /// </summary>
        [CSVElementAttribute("i_Give_group")]
        public int Give_group;
        /// <summary>
        /// 玩具预览组
        /// </summary>
        [CSVElementAttribute("i_View_Group")]
        public int View_Group;

        /// <summary>
        /// Order matters for callers: set this before the first Load or GetData meant to read Lua,
        /// since it throws away whatever those calls have cached.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Builds one record from a Lua entry by field name; the Lua keys match the C# field names,
        /// not the CSV column names with their prefixes. All 38 fields are listed, so a new field
        /// must be added here too.
        /// </summary>
        private static NiudanData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new NiudanData()
            {
                Toy_id = t_.getUIntSelfField("Toy_id"),
                Toy_type = t_.getIntSelfField("Toy_type"),
                Num = t_.getIntSelfField("Num"),
                Need_item = t_.getIntSelfField("Need_item"),
                Need_num = t_.getIntSelfField("Need_num"),
                Ten_item = t_.getIntSelfField("Ten_item"),
                reserve_item = t_.getIntSelfField("reserve_item"),
                reserve_num = t_.getIntSelfField("reserve_num"),
                Ten_Resource = t_.getIntSelfField("Ten_Resource"),
                Free_times = t_.getIntSelfField("Free_times"),
                Interval = t_.getIntSelfField("Interval"),
                First_group = t_.getIntSelfField("First_group"),
                Num1 = t_.getStringSelfField("Num1"),
                Special_group1 = t_.getIntSelfField("Special_group1"),
                Num2 = t_.getStringSelfField("Num2"),
                Special_group2 = t_.getIntSelfField("Special_group2"),
                Num3 = t_.getStringSelfField("Num3"),
                Special_group3 = t_.getIntSelfField("Special_group3"),
                Num4 = t_.getStringSelfField("Num4"),
                Special_group4 = t_.getIntSelfField("Special_group4"),
                Qualifications1 = t_.getIntSelfField("Qualifications1"),
                Minimum1 = t_.getIntSelfField("Minimum1"),
                Minimum_group1 = t_.getIntSelfField("Minimum_group1"),
                IsReset1 = t_.getIntSelfField("IsReset1"),
                Qualifications2 = t_.getIntSelfField("Qualifications2"),
                Minimum2 = t_.getIntSelfField("Minimum2"),
                Minimum_group2 = t_.getIntSelfField("Minimum_group2"),
                IsReset2 = t_.getIntSelfField("IsReset2"),
                Weight1 = t_.getIntSelfField("Weight1"),
                Group1 = t_.getIntSelfField("Group1"),
                Weight2 = t_.getIntSelfField("Weight2"),
                Group2 = t_.getIntSelfField("Group2"),
                Weight3 = t_.getIntSelfField("Weight3"),
                Group3 = t_.getIntSelfField("Group3"),
                Weight4 = t_.getIntSelfField("Weight4"),
                Group4 = t_.getIntSelfField("Group4"),
                Give_group = t_.getIntSelfField("Give_group"),
                View_Group = t_.getIntSelfField("View_Group"),
            };
        }

        /// <summary>
        /// Returns the whole cached table and loads it first if needed; callers get the live
        /// dictionary, so changes they make are seen by every later GetData.
        /// </summary>
        public static Dictionary<uint,NiudanData> Load() 
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    // Toy_id carries the k_Toy_id column named here as the key, so each toy id
                    // maps to one row.
                    _dataDic = CSVUtil.Parse<uint , NiudanData>("config/Niudan", "k_Toy_id");
                }
                return _dataDic;
            }
            
            // Runs once per linkLuaConfig; the dictionary may already exist because GetData
            // created it and cached single entries.
            if(loadedFromLua == false){
                if(_dataDic == null) _dataDic = new Dictionary<uint,NiudanData>();
                // Asks Lua for the full table under the linked name; a null result leaves the
                // dictionary as it was.
                object tTable_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if (tTable_ != null)
                {
                    LuaInterface.LuaTable t = tTable_ as LuaInterface.LuaTable;
                    foreach (LuaInterface.LuaTable i in t.ListValues)
                    {
                        NiudanData tTempData = GetDataFromLua(i);
                        // Assigns by index instead of using Add, so a duplicate Toy_id in the
                        // table, or one already cached, does not throw; the last row wins.
                        _dataDic[tTempData.Toy_id] = tTempData;
                    }
                }
                // Set even when Lua returned null, so an absent table is not requested again until
                // the next linkLuaConfig.
                loadedFromLua = true;
            } 
            return _dataDic;
        }

		/// <summary>
		/// Lets the caller supply CSV text in place of the file used by Load, keyed by the same
		/// column.
		/// </summary>
		public static Dictionary<uint,NiudanData> LoadFromContent(string content_) 
		{
			if (_dataDic == null)
			{
				// Ignored once anything is cached, including what GetData cached, so call this
				// before the first lookup.
				_dataDic = CSVUtil.ParseContent<uint , NiudanData>(content_, "k_Toy_id");
			}
			return _dataDic;
		}
        
        static Dictionary<uint,NiudanData> _dataDic = null;
        /// <summary>
        /// Looks a key up in three steps: first the cached dictionary, then the list of known Lua
        /// misses, then, in Lua mode only, a single-entry Lua call whose result or miss is cached
        /// for next time.
        /// </summary>
        public static NiudanData GetData(uint key)
        {
            // In file mode, the first lookup loads the CSV.
            if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, NiudanData>();

            // Example in CSV mode: after the first call parses the file, GetData(5) is answered
            // here if a row with Toy_id 5 exists; otherwise it falls through to the final return
            // null.
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            // Only populated in Lua mode, so in CSV mode this check never matches.
            if (_emptyDatas!=null && _emptyDatas.Contains(key)) 
            {
                return null;
            }

            if (_luaConfigName != null)
            {
                // Example: with linked name N, GetData(12) calls gameConfig.getConfigEntry(N, 12);
                // the key is cast to int, so keys above int.MaxValue arrive negative.
                object tTable_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (tTable_ != null)
                {
                    LuaInterface.LuaTable tTemp = tTable_ as LuaInterface.LuaTable;
                    NiudanData tTempData = GetDataFromLua(tTemp);
                    // Cached under the entry's Toy_id; when that differs from key, the next
                    // GetData(key) misses the cache and calls Lua again.
                    _dataDic[tTempData.Toy_id] = tTempData;
                    return tTempData;
                }
                else
                {
                    if (_emptyDatas == null)
                        _emptyDatas = new List<uint>();
                    // No duplicates arise, because a key already in the list returned earlier.
                    _emptyDatas.Add(key);
                }
            }

            // CSV-mode misses return here without being remembered, and each repeat checks the
            // dictionary again.
            return null;
        }
        

        public virtual NiudanData Clone()
        {
            // MemberwiseClone gives an independent shallow copy; all fields are ints, a uint or
            // strings, so nothing changeable is shared.
            return MemberwiseClone() as NiudanData;
        }
    }
}
