using UnityEngine;
using System.Collections.Generic;
namespace Water.Config{
        /// <summary>
        /// One buff or debuff definition, keyed by Id rather than Index. Rows are shared through a
        /// static cache, so changes should go to Clone(). Column prefixes follow the field types:
        /// i_ is int, k_ is the uint key, s_ is string, f_ is float, and Text_t_ is a text key
        /// resolved through TextData. arg1 to arg3 (f_arg columns) and arg_1 to arg_30 (s_arg_
        /// columns) are separate fields; only the underscore tells them apart.
        /// </summary>
        public class BuffData
	{
        /// <summary>
        /// 序号
        /// </summary>
        [GameBase.Util.CSVElement("i_Index")]
		public int Index;

        /// <summary>
        /// 编号
        /// </summary>
        [GameBase.Util.CSVElement("k_Id")]
		public uint Id;

        // <summary>
        // 名称
        // </summary>
		private string _Name;
        /// <summary>
        /// The CSV loader writes through this setter, so the cell is a text key and the stored
        /// value is its resolved Name. A null or empty cell gives string.Empty without a lookup.
        /// The Lua path writes _Name directly and keeps the raw value.
        /// </summary>
        [GameBase.Util.CSVElement("Text_t_Name")]
        public string Name { get { return _Name; } set { _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; } }
        
        /// <summary>
        /// 节点
        /// </summary>
        [GameBase.Util.CSVElement("s_TreePath")]
		public string TreePath;

        /// <summary>
        /// 类型：0buff 1debuff
        /// </summary>
        [GameBase.Util.CSVElement("i_BuffType")]
		public int BuffType;

        /// <summary>
        /// 类型：1特效 2表现 3属性 4计算模式 5功能
        /// </summary>
        [GameBase.Util.CSVElement("i_Sub_BuffType")]
		public int Sub_BuffType;

        /// <summary>
        /// 能否驱散：0不可  1即可
        /// </summary>
        [GameBase.Util.CSVElement("i_If_Debuffs")]
		public int If_Debuffs;

        /// <summary>
        /// 是否魔法：0物理 1魔法 2群体
        /// </summary>
        [GameBase.Util.CSVElement("i_If_Magic")]
		public int If_Magic;

        /// <summary>
        /// 上限
        /// </summary>
        [GameBase.Util.CSVElement("i_Limit")]
		public int Limit;

        /// <summary>
        /// 叠加规则
        /// </summary>
        [GameBase.Util.CSVElement("i_AddType")]
		public int AddType;

        /// <summary>
        /// 参数1
        /// </summary>
        [GameBase.Util.CSVElement("s_AddArg1")]
		public string AddArg1;

        /// <summary>
        /// 参数2
        /// </summary>
        [GameBase.Util.CSVElement("s_AddArg2")]
		public string AddArg2;

        /// <summary>
        /// 增值中断回滚
        /// </summary>
        [GameBase.Util.CSVElement("i_AddReset")]
		public int AddReset;

        /// <summary>
        /// 使用公式
        /// </summary>
        [GameBase.Util.CSVElement("i_FormulaId")]
		public int FormulaId;

        /// <summary>
        /// 基础系数%
        /// </summary>
        [GameBase.Util.CSVElement("f_Base_Ratio")]
		public float Base_Ratio;

        /// <summary>
        /// 增长系数%
        /// </summary>
        [GameBase.Util.CSVElement("f_Grow_Ratio")]
		public float Grow_Ratio;

        /// <summary>
        /// 基础值
        /// </summary>
        [GameBase.Util.CSVElement("f_Base_Value")]
		public float Base_Value;

        /// <summary>
        /// 增长值
        /// </summary>
        [GameBase.Util.CSVElement("f_Grow_Value")]
		public float Grow_Value;

        /// <summary>
        /// 区域|和||区分
        /// </summary>
        [GameBase.Util.CSVElement("s_LevelRange")]
		public string LevelRange;

        /// <summary>
        /// 每级增长|和||区分
        /// </summary>
        [GameBase.Util.CSVElement("s_LevelGrow")]
		public string LevelGrow;

        /// <summary>
        /// 特殊参数1
        /// </summary>
        [GameBase.Util.CSVElement("f_arg1")]
		public float arg1;

        /// <summary>
        /// 特殊参数2
        /// </summary>
        [GameBase.Util.CSVElement("f_arg2")]
		public float arg2;

        /// <summary>
        /// 特殊参数3
        /// </summary>
        [GameBase.Util.CSVElement("f_arg3")]
		public float arg3;

        /// <summary>
        /// 特效路径|...|区分
        /// </summary>
        [GameBase.Util.CSVElement("s_EffectPath")]
		public string EffectPath;

        /// <summary>
        /// 特效挂载|...|区分
        /// </summary>
        [GameBase.Util.CSVElement("s_EffectPoint")]
		public string EffectPoint;

        /// <summary>
        /// 飘字id|1[;2][;3][|4]
        /// </summary>
        [GameBase.Util.CSVElement("s_ShowWord")]
		public string ShowWord;

        /// <summary>
        /// 动作|#|区分
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_1")]
		public string arg_1;

        /// <summary>
        /// 角度（x;y;z）
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_2")]
		public string arg_2;

        /// <summary>
        /// 缩放（x;y;z）
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_3")]
		public string arg_3;

        /// <summary>
        /// 材质球
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_4")]
		public string arg_4;

        /// <summary>
        /// 透明度
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_5")]
		public string arg_5;

        /// <summary>
        /// 色调（r;g;b）
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_6")]
		public string arg_6;

        /// <summary>
        /// 替换普通攻击
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_7")]
		public string arg_7;

        /// <summary>
        /// 增加普通攻击
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_8")]
		public string arg_8;

        /// <summary>
        /// 替换防御
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_9")]
		public string arg_9;

        /// <summary>
        /// 增加防御
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_10")]
		public string arg_10;

        /// <summary>
        /// 命中
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_11")]
		public string arg_11;

        /// <summary>
        /// 回避
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_12")]
		public string arg_12;

        /// <summary>
        /// 暴击
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_13")]
		public string arg_13;

        /// <summary>
        /// 韧性
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_14")]
		public string arg_14;

        /// <summary>
        /// 暴击伤害
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_15")]
		public string arg_15;

        /// <summary>
        /// 暴击伤害抗性
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_16")]
		public string arg_16;

        /// <summary>
        /// 最大生命
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_17")]
		public string arg_17;

        /// <summary>
        /// 生命回复(%)
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_18")]
		public string arg_18;

        /// <summary>
        /// 生命回复(值)
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_19")]
		public string arg_19;

        /// <summary>
        /// 物理伤害加成(%)
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_20")]
		public string arg_20;

        /// <summary>
        /// 物理伤害减免(%)
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_21")]
		public string arg_21;

        /// <summary>
        /// 物理伤害减免(值)
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_22")]
		public string arg_22;

        /// <summary>
        /// 法术伤害加成(%)
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_23")]
		public string arg_23;

        /// <summary>
        /// 法术伤害减免(%)
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_24")]
		public string arg_24;

        /// <summary>
        /// 法术伤害减免(值)
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_25")]
		public string arg_25;

        /// <summary>
        /// 最大法力
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_26")]
		public string arg_26;

        /// <summary>
        /// 法力回复(%)
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_27")]
		public string arg_27;

        /// <summary>
        /// 法力回复(值)
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_28")]
		public string arg_28;

        /// <summary>
        /// 嘲讽属性
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_29")]
		public string arg_29;

        /// <summary>
        /// 破绽值减免
        /// </summary>
        [GameBase.Util.CSVElement("s_arg_30")]
		public string arg_30;

        /// <summary>
        /// Static cache shared by every caller, keyed by Id. Null means nothing has been loaded,
        /// fetched or linked yet.
        /// </summary>
        private static Dictionary<uint, BuffData> _dataDic = null;

        /// <summary>
        /// Ids the script reported as absent, so a repeated miss skips the Lua call. It is filled
        /// only in Lua mode and cleared by linkLuaConfig.
        /// </summary>
        private static List<uint> _emptyDatas;
        /// <summary>
        /// When non-null, rows come from the script-side table instead of config/Buff.
        /// </summary>
        private static string _luaConfigName;
        /// <summary>
        /// Set after one full Lua load, so later Load calls return the cache without asking Lua
        /// again.
        /// </summary>
        private static bool loadedFromLua = false;

        /// <summary>
        /// Drops the cache, the remembered misses and the loaded flag, so the next access reads
        /// from the new source. Passing null returns to the bundled CSV.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Maps one script-side row to a BuffData. Field names are the column names without their
        /// prefix, so a new column needs an attribute and a line here. The ratio, value and arg1 to
        /// arg3 fields are read as floats to match their f_ columns. LevelRange, LevelGrow,
        /// EffectPath, ShowWord and arg_1 to arg_30 stay raw strings; nothing here splits them.
        /// </summary>
        private static BuffData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new BuffData()
            {

                /// <summary>
                /// 序号
                /// </summary>
                Index = t_.getIntSelfField("Index"),


                /// <summary>
                /// 编号
                /// </summary>
                Id = t_.getUIntSelfField("Id"),


                /// <summary>
                /// 名称
                /// </summary>
                _Name = t_.getStringSelfField("Name"),


                /// <summary>
                /// 节点
                /// </summary>
                TreePath = t_.getStringSelfField("TreePath"),


                /// <summary>
                /// 类型：0buff 1debuff
                /// </summary>
                BuffType = t_.getIntSelfField("BuffType"),


                /// <summary>
                /// 类型：1特效 2表现 3属性 4计算模式 5功能
                /// </summary>
                Sub_BuffType = t_.getIntSelfField("Sub_BuffType"),


                /// <summary>
                /// 能否驱散：0不可  1即可
                /// </summary>
                If_Debuffs = t_.getIntSelfField("If_Debuffs"),


                /// <summary>
                /// 是否魔法：0物理 1魔法 2群体
                /// </summary>
                If_Magic = t_.getIntSelfField("If_Magic"),


                /// <summary>
                /// 上限
                /// </summary>
                Limit = t_.getIntSelfField("Limit"),


                /// <summary>
                /// 叠加规则
                /// </summary>
                AddType = t_.getIntSelfField("AddType"),


                /// <summary>
                /// 参数1
                /// </summary>
                AddArg1 = t_.getStringSelfField("AddArg1"),


                /// <summary>
                /// 参数2
                /// </summary>
                AddArg2 = t_.getStringSelfField("AddArg2"),


                /// <summary>
                /// 增值中断回滚
                /// </summary>
                AddReset = t_.getIntSelfField("AddReset"),


                /// <summary>
                /// 使用公式
                /// </summary>
                FormulaId = t_.getIntSelfField("FormulaId"),


                /// <summary>
                /// 基础系数%
                /// </summary>
                Base_Ratio = t_.getFloatSelfField("Base_Ratio"),


                /// <summary>
                /// 增长系数%
                /// </summary>
                Grow_Ratio = t_.getFloatSelfField("Grow_Ratio"),


                /// <summary>
                /// 基础值
                /// </summary>
                Base_Value = t_.getFloatSelfField("Base_Value"),


                /// <summary>
                /// 增长值
                /// </summary>
                Grow_Value = t_.getFloatSelfField("Grow_Value"),


                /// <summary>
                /// 区域|和||区分
                /// </summary>
                LevelRange = t_.getStringSelfField("LevelRange"),


                /// <summary>
                /// 每级增长|和||区分
                /// </summary>
                LevelGrow = t_.getStringSelfField("LevelGrow"),


                /// <summary>
                /// 特殊参数1
                /// </summary>
                arg1 = t_.getFloatSelfField("arg1"),


                /// <summary>
                /// 特殊参数2
                /// </summary>
                arg2 = t_.getFloatSelfField("arg2"),


                /// <summary>
                /// 特殊参数3
                /// </summary>
                arg3 = t_.getFloatSelfField("arg3"),


                /// <summary>
                /// 特效路径|...|区分
                /// </summary>
                EffectPath = t_.getStringSelfField("EffectPath"),


                /// <summary>
                /// 特效挂载|...|区分
                /// </summary>
                EffectPoint = t_.getStringSelfField("EffectPoint"),


                /// <summary>
                /// 飘字id|1[;2][;3][|4]
                /// </summary>
                ShowWord = t_.getStringSelfField("ShowWord"),


                /// <summary>
                /// 动作|#|区分
                /// </summary>
                arg_1 = t_.getStringSelfField("arg_1"),


                /// <summary>
                /// 角度（x;y;z）
                /// </summary>
                arg_2 = t_.getStringSelfField("arg_2"),


                /// <summary>
                /// 缩放（x;y;z）
                /// </summary>
                arg_3 = t_.getStringSelfField("arg_3"),


                /// <summary>
                /// 材质球
                /// </summary>
                arg_4 = t_.getStringSelfField("arg_4"),


                /// <summary>
                /// 透明度
                /// </summary>
                arg_5 = t_.getStringSelfField("arg_5"),


                /// <summary>
                /// 色调（r;g;b）
                /// </summary>
                arg_6 = t_.getStringSelfField("arg_6"),


                /// <summary>
                /// 替换普通攻击
                /// </summary>
                arg_7 = t_.getStringSelfField("arg_7"),


                /// <summary>
                /// 增加普通攻击
                /// </summary>
                arg_8 = t_.getStringSelfField("arg_8"),


                /// <summary>
                /// 替换防御
                /// </summary>
                arg_9 = t_.getStringSelfField("arg_9"),


                /// <summary>
                /// 增加防御
                /// </summary>
                arg_10 = t_.getStringSelfField("arg_10"),


                /// <summary>
                /// 命中
                /// </summary>
                arg_11 = t_.getStringSelfField("arg_11"),


                /// <summary>
                /// 回避
                /// </summary>
                arg_12 = t_.getStringSelfField("arg_12"),


                /// <summary>
                /// 暴击
                /// </summary>
                arg_13 = t_.getStringSelfField("arg_13"),


                /// <summary>
                /// 韧性
                /// </summary>
                arg_14 = t_.getStringSelfField("arg_14"),


                /// <summary>
                /// 暴击伤害
                /// </summary>
                arg_15 = t_.getStringSelfField("arg_15"),


                /// <summary>
                /// 暴击伤害抗性
                /// </summary>
                arg_16 = t_.getStringSelfField("arg_16"),


                /// <summary>
                /// 最大生命
                /// </summary>
                arg_17 = t_.getStringSelfField("arg_17"),


                /// <summary>
                /// 生命回复(%)
                /// </summary>
                arg_18 = t_.getStringSelfField("arg_18"),


                /// <summary>
                /// 生命回复(值)
                /// </summary>
                arg_19 = t_.getStringSelfField("arg_19"),


                /// <summary>
                /// 物理伤害加成(%)
                /// </summary>
                arg_20 = t_.getStringSelfField("arg_20"),


                /// <summary>
                /// 物理伤害减免(%)
                /// </summary>
                arg_21 = t_.getStringSelfField("arg_21"),


                /// <summary>
                /// 物理伤害减免(值)
                /// </summary>
                arg_22 = t_.getStringSelfField("arg_22"),


                /// <summary>
                /// 法术伤害加成(%)
                /// </summary>
                arg_23 = t_.getStringSelfField("arg_23"),


                /// <summary>
                /// 法术伤害减免(%)
                /// </summary>
                arg_24 = t_.getStringSelfField("arg_24"),


                /// <summary>
                /// 法术伤害减免(值)
                /// </summary>
                arg_25 = t_.getStringSelfField("arg_25"),


                /// <summary>
                /// 最大法力
                /// </summary>
                arg_26 = t_.getStringSelfField("arg_26"),


                /// <summary>
                /// 法力回复(%)
                /// </summary>
                arg_27 = t_.getStringSelfField("arg_27"),


                /// <summary>
                /// 法力回复(值)
                /// </summary>
                arg_28 = t_.getStringSelfField("arg_28"),


                /// <summary>
                /// 嘲讽属性
                /// </summary>
                arg_29 = t_.getStringSelfField("arg_29"),


                /// <summary>
                /// 破绽值减免
                /// </summary>
                arg_30 = t_.getStringSelfField("arg_30"),

            };
        }
        /// <summary>
        /// 加载配置表
        /// </summary>
		public static Dictionary<uint, BuffData> Load()
		{
            // In CSV mode the file is parsed only while no dictionary exists. An existing
            // dictionary is returned unchanged.
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = GameBase.Util.CSVUtil.Parse<uint, BuffData>("config/Buff", "k_Id");
                }
            }
            else if (!loadedFromLua)
            {
                // Buffs already fetched singly through GetData stay cached. Rows from the full
                // table overwrite them by Id.
                if (_dataDic == null)
                {
                    _dataDic = new Dictionary<uint, BuffData>();
                }
                object luaTable = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if (luaTable != null)
                {
                    LuaInterface.LuaTable rawTable = luaTable as LuaInterface.LuaTable;
                    // Rows that share an Id collapse to the last one read.
                    foreach (var o_ in rawTable.ListValues)
                    {
                        BuffData addConfig = GetDataFromLua(o_ as LuaInterface.LuaTable);
                        _dataDic[addConfig.Id] = addConfig;
                    }
                }
                // Set even when the script returned no table, so the full table is not requested
                // again until linkLuaConfig runs.
                loadedFromLua = true;
            }
            return _dataDic;
        }

        /// <summary>
        /// 从给定的文本加载
        /// </summary>
        public static Dictionary<uint, BuffData> LoadFromContent(string content_)
        {
            // Parses only while the cache is null. After any load, the given content is ignored.
            if (_dataDic == null)
            {
                _dataDic = GameBase.Util.CSVUtil.ParseContent<uint, BuffData>(content_, "k_Id");
            }
            return _dataDic;
        }

        /// <summary>
        /// Returns the cached buff for key, or null. In Lua mode a miss fetches one entry from the
        /// script and caches it, and reported misses are remembered. In CSV mode a miss returns
        /// null without any further lookup.
        /// </summary>
        public static BuffData GetData(uint key)
        {
            if (_dataDic == null)
            {
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, BuffData>();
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
                // The uint key is cast unchecked by default, so ids above int.MaxValue arrive as
                // negatives: 4294967295 becomes -1.
                object luaTable = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (luaTable != null)
                {
                    LuaInterface.LuaTable rawTable = luaTable as LuaInterface.LuaTable;
                    BuffData addConfig = GetDataFromLua(rawTable);
                    // Cached under the row's own Id, not under key. If they differ, the next
                    // GetData(key) calls the script again.
                    _dataDic[addConfig.Id] = addConfig;
                    return addConfig;
                }
                else
                {
                    if (_emptyDatas == null)
                    {
                        _emptyDatas = new List<uint>();
                    }
                    // The miss list is searched linearly on each lookup that is not cached.
                    _emptyDatas.Add(key);
                }
            }

            return null;
        }

        /// <summary>
        /// Shallow copy. All fields are value types or strings, so assigning to the copy's fields
        /// does not touch the cached buff.
        /// </summary>
        public virtual BuffData Clone()
        {
            return this.MemberwiseClone() as BuffData;
        }
	}
}
