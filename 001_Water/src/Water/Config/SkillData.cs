/*
 * Holds skill configuration rows and a static, process-wide cache of them keyed by Skill_Id,
 * filled from one of two sources. With no Lua config linked, Load or the first GetData parses the
 * config/Skill CSV once into the cache. After linkLuaConfig names a Lua config, Load pulls the
 * whole table through gameConfig.getConfigTable, and GetData fetches single entries through
 * gameConfig.getConfigEntry when asked. GetData also records keys that Lua did not return.
 * linkLuaConfig clears the cache and that miss list, so it has to run before the lookups that
 * should use the new source. Name, Description and Bubble hold display text looked up through
 * TextData.
 */
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
    public class SkillData
    {
        public SkillData()
        {
        }

        /// <summary>
        /// Switches the source and drops every cached row and recorded miss. Passing null returns
        /// to CSV mode, and the next Load or GetData fills the cache again from the chosen source.
        /// Rows handed out earlier remain usable objects but are no longer in the cache.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_) {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Copies each field by name from one Lua row. It writes _Name, _Description and _Bubble
        /// directly, bypassing the property setters, so those three keep the Lua value as given
        /// instead of being looked up in TextData.
        /// </summary>
        private static SkillData GetDataFromLua(LuaInterface.LuaTable t_) {
            SkillData _data = new SkillData();
            _data.Id = t_.getIntSelfField("Id");
            _data.Skill_Id = t_.getUIntSelfField("Skill_Id");
            _data._Name = t_.getStringSelfField("Name");
            _data._Description = t_.getStringSelfField("Description");
            _data.Icon = t_.getStringSelfField("Icon");
            _data.Skill_Type = t_.getIntSelfField("Skill_Type");
            _data.Skill_AI = t_.getIntSelfField("Skill_AI");
            _data.SkillDmg_Type = t_.getIntSelfField("SkillDmg_Type");
            _data.SkillRange_Type = t_.getIntSelfField("SkillRange_Type");
            _data.Push = t_.getIntSelfField("Push");
            _data.SkillChangeType = t_.getStringSelfField("SkillChangeType");
            _data.SkillChangeID = t_.getStringSelfField("SkillChangeID");
            _data.AutoAvoid = t_.getIntSelfField("AutoAvoid");
            _data.color = t_.getIntSelfField("color");
            _data.AIRule = t_.getIntSelfField("AIRule");
            _data.AIRuleArg = t_.getStringSelfField("AIRuleArg");
            _data.Attack_distance = t_.getIntSelfField("Attack_distance");
            _data.Chongfeng = t_.getIntSelfField("Chongfeng");
            _data.Skill_cost = t_.getIntSelfField("Skill_cost");
            _data.Release_Sp = t_.getIntSelfField("Release_Sp");
            _data.Gethit_sp = t_.getIntSelfField("Gethit_sp");
            _data.Skill_cd = t_.getIntSelfField("Skill_cd");
            _data.EffectType = t_.getIntSelfField("EffectType");
            _data.SubType = t_.getIntSelfField("SubType");
            _data.FormulaId = t_.getIntSelfField("FormulaId");
            _data.Base_Ratio = t_.getIntSelfField("Base_Ratio");
            _data.Grow_Ratio = t_.getFloatSelfField("Grow_Ratio");
            _data.Base_Value = t_.getFloatSelfField("Base_Value");
            _data.Grow_Value = t_.getFloatSelfField("Grow_Value");
            _data.LevelRange = t_.getStringSelfField("LevelRange");
            _data.LevelGrow = t_.getStringSelfField("LevelGrow");
            _data.Effect_value = t_.getStringSelfField("Effect_value");
            _data.Effect_LevelRange = t_.getStringSelfField("Effect_LevelRange");
            _data.Effect_LevelGrow = t_.getStringSelfField("Effect_LevelGrow");
            _data.Aixml = t_.getStringSelfField("Aixml");
            _data.AttackAction = t_.getStringSelfField("AttackAction");
            _data.IsMulti = t_.getIntSelfField("IsMulti");
            _data.AtkAudio = t_.getStringSelfField("AtkAudio");
            _data.HitAudio = t_.getStringSelfField("HitAudio");
            _data.ShowName = t_.getIntSelfField("ShowName");
            _data._Bubble = t_.getStringSelfField("Bubble");
            _data.AlarmParams = t_.getStringSelfField("AlarmParams");
            _data.arg_1 = t_.getStringSelfField("arg_1");
            _data.arg_2 = t_.getStringSelfField("arg_2");
            _data.arg_3 = t_.getStringSelfField("arg_3");
            _data.arg_4 = t_.getStringSelfField("arg_4");
            _data.arg_5 = t_.getStringSelfField("arg_5");
            _data.arg_6 = t_.getStringSelfField("arg_6");
            _data.arg_7 = t_.getStringSelfField("arg_7");
            _data.arg_8 = t_.getStringSelfField("arg_8");
            _data.arg_9 = t_.getStringSelfField("arg_9");
            _data.arg_10 = t_.getStringSelfField("arg_10");
            _data.arg_30 = t_.getStringSelfField("arg_30");
            _data.arg_11 = t_.getStringSelfField("arg_11");
            _data.arg_12 = t_.getStringSelfField("arg_12");
            _data.arg_13 = t_.getStringSelfField("arg_13");
            _data.arg_14 = t_.getStringSelfField("arg_14");
            _data.arg_15 = t_.getStringSelfField("arg_15");
            _data.arg_16 = t_.getStringSelfField("arg_16");
            _data.arg_17 = t_.getStringSelfField("arg_17");
            _data.arg_18 = t_.getStringSelfField("arg_18");
            _data.arg_19 = t_.getStringSelfField("arg_19");
            _data.arg_20 = t_.getStringSelfField("arg_20");
            _data.arg_21 = t_.getStringSelfField("arg_21");
            _data.arg_22 = t_.getStringSelfField("arg_22");
            _data.arg_23 = t_.getStringSelfField("arg_23");
            _data.arg_24 = t_.getStringSelfField("arg_24");
            _data.arg_25 = t_.getStringSelfField("arg_25");
            _data.arg_26 = t_.getStringSelfField("arg_26");
            _data.arg_27 = t_.getStringSelfField("arg_27");
            _data.arg_28 = t_.getStringSelfField("arg_28");
            _data.arg_29 = t_.getStringSelfField("arg_29");
			return _data;
        }

        /// <summary>
        /// In CSV mode this parses only while the cache is empty. In Lua mode the whole table is
        /// merged once per link, and loadedFromLua stops later calls from reaching Lua again.
        /// </summary>
        public static Dictionary<uint, SkillData> Load() {
            if (_luaConfigName == null) {
                if (_dataDic == null) {
                    // k_Skill_Id names the CSV column used as the dictionary key.
                    _dataDic = CSVUtil.Parse<uint, SkillData>("config/Skill", "k_Skill_Id");
                }
            }else if (loadedFromLua == false) {
                // GetData may already have created this dictionary and filled it with single
                // entries. Reusing it keeps those entries.
                if (_dataDic == null) {
                    _dataDic = new Dictionary<uint, SkillData>();
                }
                System.Object _result = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName);
                // A null result leaves the cache unchanged but still sets loadedFromLua, so the
                // full table is not requested again until linkLuaConfig runs.
                if (_result != null) {
                    LuaInterface.LuaTable _table = _result as LuaInterface.LuaTable;
                    foreach (System.Object _obj in _table.ListValues) {
                        SkillData _data = GetDataFromLua(_obj as LuaInterface.LuaTable);
                        // Indexer assignment means two rows with the same Skill_Id leave the later
                        // one. An entry that GetData fetched earlier is replaced by the table's
                        // copy.
                        _dataDic[_data.Skill_Id] = _data;
                    }
                }
                loadedFromLua = true;
            }
            return _dataDic;
        }

        /// <summary>
        /// Parses CSV text supplied by the caller instead of reading config/Skill. If the cache
        /// already exists, from Load, GetData or an earlier call, content_ is ignored and the
        /// existing cache is returned. This method does not set loadedFromLua.
        /// </summary>
        public static Dictionary<uint, SkillData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, SkillData>(content_, "k_Skill_Id");
            }
            return _dataDic;
        }

        /// <summary>
        /// Returns the cached row. In Lua mode a miss fetches that single entry and caches it. A
        /// key Lua has no entry for goes on the miss list, so later lookups of it return null
        /// without calling Lua. In CSV mode the first lookup loads the CSV.
        /// </summary>
        public static SkillData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // In Lua mode this starts from an empty dictionary instead of loading the whole
                // table, so only the entries that are asked for get fetched.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, SkillData>();
            }

            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else
            {
                // List.Contains is a linear scan, so each miss check walks every key recorded so
                // far.
                if (_emptyDatas != null && _emptyDatas.Contains(key))
                {
                    return null;
                }
                if (_luaConfigName != null) {
                    // In the default unchecked context, (int)key wraps uint keys above
                    // int.MaxValue, so 4294967295 reaches Lua as -1.
                    System.Object _result = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                    if (_result != null) {
                        LuaInterface.LuaTable _table = _result as LuaInterface.LuaTable;
                        SkillData _data = GetDataFromLua(_table);
                        // Cached under the row's own Skill_Id, with the same indexer overwrite
                        // rule as Load.
                        _dataDic[_data.Skill_Id] = _data;
                        return _data;
                    }else {
                        if (_emptyDatas == null) {
                            _emptyDatas = new List<uint>();
                        }
                        // A key that misses once is not sent to Lua again until linkLuaConfig
                        // clears this list.
                        _emptyDatas.Add(key);
                    }
                }
            }

            // Also reached in CSV mode for any key the parsed CSV lacks. Those misses are not
            // recorded, because no Lua call is made for them.
            return null;
        }

        /// <summary>
        /// Id is read like the other columns but is not the dictionary key; both sources key rows
        /// by Skill_Id.
        /// </summary>
        [CSVElement("i_Id")]
        public int Id;
        #region CSVElements
        /// <summary>
        /// The key column in both sources; Load, LoadFromContent and GetData all index the cache by
        /// this value.
        /// </summary>
        [CSVElement("k_Skill_Id")]
        public uint Skill_Id;
        private string _Name;
        [CSVElement("Text_t_Name")]
        public string Name
        {
            get { return _Name; }
            // The setter treats its value as a TextData key. Null or empty stores string.Empty;
            // anything else stores that TextData entry's Name, so the getter returns display text
            // rather than the key. Setting this may load or query the text table.
            set { _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
        }
        private string _Description;
        [CSVElement("Text_t_Description")]
        public string Description
        {
            get { return _Description; }
            // Same rule as Name: the assigned value is a TextData key, and the stored value is
            // that entry's Name or string.Empty.
            set { _Description = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
        }
        [CSVElement("s_Icon")]
        public string Icon;
        [CSVElement("i_Skill_Type")]
        public int Skill_Type;
        [CSVElement("i_Skill_AI")]
        public int Skill_AI;
        [CSVElement("i_SkillDmg_Type")]
        public int SkillDmg_Type;
        [CSVElement("i_SkillRange_Type")]
        public int SkillRange_Type;
        [CSVElement("i_Push")]
        public int Push;
        [CSVElement("s_SkillChangeType")]
        public string SkillChangeType;
        [CSVElement("s_SkillChangeID")]
        public string SkillChangeID;
        [CSVElement("i_AutoAvoid")]
        public int AutoAvoid;
        [CSVElement("i_color")]
        public int color;
        [CSVElement("i_AIRule")]
        public int AIRule;
        [CSVElement("s_AIRuleArg")]
        public string AIRuleArg;
        [CSVElement("i_Attack_distance")]
        public int Attack_distance;
        [CSVElement("i_Chongfeng")]
        public int Chongfeng;
        [CSVElement("i_Skill_cost")]
        public int Skill_cost;
        [CSVElement("i_Release_Sp")]
        public int Release_Sp;
        [CSVElement("i_Gethit_sp")]
        public int Gethit_sp;
        [CSVElement("i_Skill_cd")]
        public int Skill_cd;
        [CSVElement("i_EffectType")]
        public int EffectType;
        [CSVElement("i_SubType")]
        public int SubType;
        [CSVElement("i_FormulaId")]
        public int FormulaId;
        [CSVElement("i_Base_Ratio")]
        public int Base_Ratio;
        [CSVElement("f_Grow_Ratio")]
        public float Grow_Ratio;
        [CSVElement("f_Base_Value")]
        public float Base_Value;
        [CSVElement("f_Grow_Value")]
        public float Grow_Value;
        [CSVElement("s_LevelRange")]
        public string LevelRange;
        [CSVElement("s_LevelGrow")]
        public string LevelGrow;
        [CSVElement("s_Effect_value")]
        public string Effect_value;
        [CSVElement("s_Effect_LevelRange")]
        public string Effect_LevelRange;
        [CSVElement("s_Effect_LevelGrow")]
        public string Effect_LevelGrow;
        [CSVElement("s_Aixml")]
        public string Aixml;
        [CSVElement("s_AttackAction")]
        public string AttackAction;
        [CSVElement("i_IsMulti")]
        public int IsMulti;
        [CSVElement("s_AtkAudio")]
        public string AtkAudio;
        [CSVElement("s_HitAudio")]
        public string HitAudio;
        /// <summary>
        /// ShowName is a plain int and not linked to Name; only the Text_t_ columns go through
        /// TextData.
        /// </summary>
        [CSVElement("i_ShowName")]
        public int ShowName;
        private string _Bubble;
        [CSVElement("Text_t_Bubble")]
        public string Bubble
        {
            get { return _Bubble; }
            // Same TextData lookup as Name and Description. Lua rows bypass it by writing _Bubble
            // directly.
            set { _Bubble = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
        }
        [CSVElement("s_AlarmParams")]
        public string AlarmParams;
        [CSVElement("s_arg_1")]
        public string arg_1;
        [CSVElement("s_arg_2")]
        public string arg_2;
        [CSVElement("s_arg_3")]
        public string arg_3;
        [CSVElement("s_arg_4")]
        public string arg_4;
        [CSVElement("s_arg_5")]
        public string arg_5;
        [CSVElement("s_arg_6")]
        public string arg_6;
        [CSVElement("s_arg_7")]
        public string arg_7;
        [CSVElement("s_arg_8")]
        public string arg_8;
        [CSVElement("s_arg_9")]
        public string arg_9;
        [CSVElement("s_arg_10")]
        public string arg_10;
        /// <summary>
        /// GetDataFromLua reads arg_30 by field name, so its place between arg_10 and arg_11 has no
        /// effect on how Lua rows are filled.
        /// </summary>
        [CSVElement("s_arg_30")]
        public string arg_30;
        [CSVElement("s_arg_11")]
        public string arg_11;
        [CSVElement("s_arg_12")]
        public string arg_12;
        [CSVElement("s_arg_13")]
        public string arg_13;
        [CSVElement("s_arg_14")]
        public string arg_14;
        [CSVElement("s_arg_15")]
        public string arg_15;
        [CSVElement("s_arg_16")]
        public string arg_16;
        [CSVElement("s_arg_17")]
        public string arg_17;
        [CSVElement("s_arg_18")]
        public string arg_18;
        [CSVElement("s_arg_19")]
        public string arg_19;
        [CSVElement("s_arg_20")]
        public string arg_20;
        [CSVElement("s_arg_21")]
        public string arg_21;
        [CSVElement("s_arg_22")]
        public string arg_22;
        [CSVElement("s_arg_23")]
        public string arg_23;
        [CSVElement("s_arg_24")]
        public string arg_24;
        [CSVElement("s_arg_25")]
        public string arg_25;
        [CSVElement("s_arg_26")]
        public string arg_26;
        [CSVElement("s_arg_27")]
        public string arg_27;
        [CSVElement("s_arg_28")]
        public string arg_28;
        [CSVElement("s_arg_29")]
        public string arg_29;
        #endregion

        #region Super
        /// <summary>
        /// Shared by all instances. Null means nothing has been loaded for the current source yet.
        /// </summary>
        private static Dictionary<uint, SkillData> _dataDic = null;
        /// <summary>
        /// Keys that Lua returned nothing for. This list is filled only in Lua mode and cleared
        /// only by linkLuaConfig.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static string _luaConfigName;
        /// <summary>
        /// True once Load has merged the full Lua table since the last linkLuaConfig.
        /// </summary>
        private static bool loadedFromLua;

        public virtual SkillData Clone()
        {
            // Shallow copy. Every field is a value type or an immutable string, so changing the
            // copy never alters the cached row.
            return this.MemberwiseClone() as SkillData;
        }
        #endregion
    }
}
