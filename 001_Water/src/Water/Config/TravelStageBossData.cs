/*
 * Keeps travel-stage boss rows in one static dictionary keyed by StageBoss_Id, not by the int Id
 * field. Each row holds monster and group ids, ten numbered drop groups, five Difficulty values
 * and three text fields (Name, Desc, Tips). By default the rows come from the CSV resource
 * "config/TravelStageBoss", with "k_StageBoss_Id" as the key column. After linkLuaConfig names a
 * Lua config, Load merges the full Lua table and GetData fetches single rows through
 * gameConfig.getConfigEntry on a miss. In CSV mode the three text properties resolve text keys
 * through TextData. Rows read from Lua store those texts as given.
 */
using System.Collections.Generic;
using GameBase.Util;
using Water.Config;

namespace Water.Config
{
    public class TravelStageBossData
    {
        /// <summary>
        /// Shared cache keyed by StageBoss_Id. Null until something loads it.
        /// </summary>
        private static Dictionary<uint, TravelStageBossData> _dataDic = null;
        /// <summary>
        /// StageBoss_Id values that Lua returned nothing for. GetData answers null for them without
        /// another Lua call.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static string _luaConfigName;
        /// <summary>
        /// Set after the first Lua-mode Load, even if Lua returned no table, so the full table is
        /// requested at most once per linkLuaConfig.
        /// </summary>
        private static bool loadedFromLua = false;

        /// <summary>
        /// An int column that is not the dictionary key. Two rows may share an Id and both stay
        /// cached as long as their StageBoss_Id values differ.
        /// </summary>
        [CSVElement("i_Id")]
        public int Id;
        /// <summary>
        /// The dictionary key in every path: CSV parsing uses "k_StageBoss_Id", and both Lua paths
        /// store rows under this field.
        /// </summary>
        [CSVElement("k_StageBoss_Id")]
        public uint StageBoss_Id;
        /// <summary>
        /// Backing field for Name. The CSV column is bound to the property so that its setter can
        /// turn a text key into display text.
        /// </summary>
        string _Name;
        [CSVElement("i_MonsterId")]
        public int MonsterId;
        [CSVElement("i_MonsterBoxId")]
        public int MonsterBoxId;
        [CSVElement("i_BossGroupId")]
        public int BossGroupId;
        [CSVElement("i_Before")]
        public int Before;
        [CSVElement("i_After")]
        public int After;
        [CSVElement("i_ReqAngry")]
        public int ReqAngry;
        [CSVElement("s_Gs")]
        public string Gs;
        /// <summary>
        /// Backing field for Desc, filled through the property in CSV mode and directly in Lua
        /// mode.
        /// </summary>
        string _Desc;
        /// <summary>
        /// Backing field for Tips; it follows the same rule as Name and Desc.
        /// </summary>
        string _Tips;
        [CSVElement("s_BossGs")]
        public string BossGs;
        [CSVElement("i_Level")]
        public int Level;
        /// <summary>
        /// First of ten numbered drop groups, each made of DropType, Drop, Num and DifficultyVar.
        /// Each group is read by explicit name both here and in GetDataFromLua. Adding a group
        /// needs new fields with their attributes and four matching lines there.
        /// </summary>
        [CSVElement("i_DropType1")]
        public int DropType1;
        [CSVElement("i_Drop1")]
        public int Drop1;
        [CSVElement("i_Num1")]
        public int Num1;
        [CSVElement("s_DifficultyVar1")]
        public string DifficultyVar1;
        [CSVElement("i_DropType2")]
        public int DropType2;
        [CSVElement("i_Drop2")]
        public int Drop2;
        [CSVElement("i_Num2")]
        public int Num2;
        [CSVElement("s_DifficultyVar2")]
        public string DifficultyVar2;
        [CSVElement("i_DropType3")]
        public int DropType3;
        [CSVElement("i_Drop3")]
        public int Drop3;
        [CSVElement("i_Num3")]
        public int Num3;
        [CSVElement("s_DifficultyVar3")]
        public string DifficultyVar3;
        [CSVElement("i_DropType4")]
        public int DropType4;
        [CSVElement("i_Drop4")]
        public int Drop4;
        [CSVElement("i_Num4")]
        public int Num4;
        [CSVElement("s_DifficultyVar4")]
        public string DifficultyVar4;
        [CSVElement("i_DropType5")]
        public int DropType5;
        [CSVElement("i_Drop5")]
        public int Drop5;
        [CSVElement("i_Num5")]
        public int Num5;
        [CSVElement("s_DifficultyVar5")]
        public string DifficultyVar5;
        [CSVElement("i_DropType6")]
        public int DropType6;
        [CSVElement("i_Drop6")]
        public int Drop6;
        [CSVElement("i_Num6")]
        public int Num6;
        [CSVElement("s_DifficultyVar6")]
        public string DifficultyVar6;
        [CSVElement("i_DropType7")]
        public int DropType7;
        [CSVElement("i_Drop7")]
        public int Drop7;
        [CSVElement("i_Num7")]
        public int Num7;
        [CSVElement("s_DifficultyVar7")]
        public string DifficultyVar7;
        [CSVElement("i_DropType8")]
        public int DropType8;
        [CSVElement("i_Drop8")]
        public int Drop8;
        [CSVElement("i_Num8")]
        public int Num8;
        [CSVElement("s_DifficultyVar8")]
        public string DifficultyVar8;
        [CSVElement("i_DropType9")]
        public int DropType9;
        [CSVElement("i_Drop9")]
        public int Drop9;
        [CSVElement("i_Num9")]
        public int Num9;
        [CSVElement("s_DifficultyVar9")]
        public string DifficultyVar9;
        [CSVElement("i_DropType10")]
        public int DropType10;
        [CSVElement("i_Drop10")]
        public int Drop10;
        [CSVElement("i_Num10")]
        public int Num10;
        [CSVElement("s_DifficultyVar10")]
        public string DifficultyVar10;
        [CSVElement("i_StageId")]
        public int StageId;
        /// <summary>
        /// Five Difficulty columns, separate from the ten drop groups. Each is read by explicit
        /// name in GetDataFromLua.
        /// </summary>
        [CSVElement("i_Difficulty1")]
        public int Difficulty1;
        [CSVElement("i_Difficulty2")]
        public int Difficulty2;
        [CSVElement("i_Difficulty3")]
        public int Difficulty3;
        [CSVElement("i_Difficulty4")]
        public int Difficulty4;
        [CSVElement("i_Difficulty5")]
        public int Difficulty5;

        /// <summary>
        /// 使用Lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            // Null returns to CSV mode. Clearing the cache, the flag and the miss list together
            // keeps rows from two sources from mixing.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        
        private static TravelStageBossData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            TravelStageBossData data = new TravelStageBossData();
            // Lua field names match the C# member names. A table that lacks one leaves whatever
            // getIntSelfField or getStringSelfField returns for it.
            data.Id = t_.getIntSelfField("Id");
            data.StageBoss_Id = t_.getUIntSelfField("StageBoss_Id");
            // Name, Desc and Tips are assigned to the backing fields directly, so Lua text skips
            // the TextData lookup.
            data._Name = t_.getStringSelfField("Name");
            data.MonsterId = t_.getIntSelfField("MonsterId");
            data.MonsterBoxId = t_.getIntSelfField("MonsterBoxId");
            data.BossGroupId = t_.getIntSelfField("BossGroupId");
            data.Before = t_.getIntSelfField("Before");
            data.After = t_.getIntSelfField("After");
            data.ReqAngry = t_.getIntSelfField("ReqAngry");
            data.Gs = t_.getStringSelfField("Gs");
            data._Desc = t_.getStringSelfField("Desc");
            data._Tips = t_.getStringSelfField("Tips");
            data.BossGs = t_.getStringSelfField("BossGs");
            data.Level = t_.getIntSelfField("Level");
            data.DropType1 = t_.getIntSelfField("DropType1");
            data.Drop1 = t_.getIntSelfField("Drop1");
            data.Num1 = t_.getIntSelfField("Num1");
            data.DifficultyVar1 = t_.getStringSelfField("DifficultyVar1");
            data.DropType2 = t_.getIntSelfField("DropType2");
            data.Drop2 = t_.getIntSelfField("Drop2");
            data.Num2 = t_.getIntSelfField("Num2");
            data.DifficultyVar2 = t_.getStringSelfField("DifficultyVar2");
            data.DropType3 = t_.getIntSelfField("DropType3");
            data.Drop3 = t_.getIntSelfField("Drop3");
            data.Num3 = t_.getIntSelfField("Num3");
            data.DifficultyVar3 = t_.getStringSelfField("DifficultyVar3");
            data.DropType4 = t_.getIntSelfField("DropType4");
            data.Drop4 = t_.getIntSelfField("Drop4");
            data.Num4 = t_.getIntSelfField("Num4");
            data.DifficultyVar4 = t_.getStringSelfField("DifficultyVar4");
            data.DropType5 = t_.getIntSelfField("DropType5");
            data.Drop5 = t_.getIntSelfField("Drop5");
            data.Num5 = t_.getIntSelfField("Num5");
            data.DifficultyVar5 = t_.getStringSelfField("DifficultyVar5");
            data.DropType6 = t_.getIntSelfField("DropType6");
            data.Drop6 = t_.getIntSelfField("Drop6");
            data.Num6 = t_.getIntSelfField("Num6");
            data.DifficultyVar6 = t_.getStringSelfField("DifficultyVar6");
            data.DropType7 = t_.getIntSelfField("DropType7");
            data.Drop7 = t_.getIntSelfField("Drop7");
            data.Num7 = t_.getIntSelfField("Num7");
            data.DifficultyVar7 = t_.getStringSelfField("DifficultyVar7");
            data.DropType8 = t_.getIntSelfField("DropType8");
            data.Drop8 = t_.getIntSelfField("Drop8");
            data.Num8 = t_.getIntSelfField("Num8");
            data.DifficultyVar8 = t_.getStringSelfField("DifficultyVar8");
            data.DropType9 = t_.getIntSelfField("DropType9");
            data.Drop9 = t_.getIntSelfField("Drop9");
            data.Num9 = t_.getIntSelfField("Num9");
            data.DifficultyVar9 = t_.getStringSelfField("DifficultyVar9");
            data.DropType10 = t_.getIntSelfField("DropType10");
            data.Drop10 = t_.getIntSelfField("Drop10");
            data.Num10 = t_.getIntSelfField("Num10");
            data.DifficultyVar10 = t_.getStringSelfField("DifficultyVar10");
            // StageId and the Difficulty values come last, in the same order as the declarations.
            data.StageId = t_.getIntSelfField("StageId");
            data.Difficulty1 = t_.getIntSelfField("Difficulty1");
            data.Difficulty2 = t_.getIntSelfField("Difficulty2");
            data.Difficulty3 = t_.getIntSelfField("Difficulty3");
            data.Difficulty4 = t_.getIntSelfField("Difficulty4");
            data.Difficulty5 = t_.getIntSelfField("Difficulty5");
            return data;
        }
        public static Dictionary<uint, TravelStageBossData> Load()
        {
            if (_luaConfigName == null)
            {
	        	// Only runs while no cache exists.
	        	if (_dataDic == null)
	            {
                    _dataDic = CSVUtil.Parse<uint, TravelStageBossData>("config/TravelStageBoss", "k_StageBoss_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new Dictionary<uint, TravelStageBossData>();
                    }
                    object lua_result = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (lua_result != null)
                    {
                        LuaInterface.LuaTable lua_table = lua_result as LuaInterface.LuaTable;
                        System.Collections.IEnumerator lua_enumerator = lua_table.ListValues.GetEnumerator();
                        while (lua_enumerator.MoveNext())
                        {
                            TravelStageBossData lua_data_item = GetDataFromLua(lua_enumerator.Current as LuaInterface.LuaTable);
                            // Keyed by StageBoss_Id. Rows with a duplicate StageBoss_Id keep the
                            // last one, and rows fetched earlier by GetData are replaced.
                            _dataDic[lua_data_item.StageBoss_Id] = lua_data_item;
                        }
                    }
                    loadedFromLua = true;
                }
            }

            return _dataDic;
        }

        public static Dictionary<uint, TravelStageBossData> LoadFromContent(string content_)
        {
	        if (_dataDic == null)
	        {
                // Parses caller-supplied CSV text using the same key column as Load. It leaves the
                // Lua flag and the config name unchanged.
                _dataDic = CSVUtil.ParseContent<uint, TravelStageBossData>(content_, "k_StageBoss_Id");
            }

            return _dataDic;
        }

        public static TravelStageBossData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // In Lua mode the cache starts empty instead of loading everything. A later Load
                // still merges the full table into this dictionary.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TravelStageBossData>();
            }
            // The key passed to GetData is a StageBoss_Id. Passing an Id value looks up a
            // different row or nothing.
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }
            if (_luaConfigName != null)
            {
                // The key is cast to int unchecked, so 4294967295 is sent as -1.
                object lua_result = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (lua_result != null)
                {
                    LuaInterface.LuaTable lua_table = lua_result as LuaInterface.LuaTable;
                    TravelStageBossData lua_data = GetDataFromLua(lua_table);
                    // Stored under the returned row's StageBoss_Id, which is what the ContainsKey
                    // check above tests on the next call.
                    _dataDic[lua_data.StageBoss_Id] = lua_data;
                    return lua_data;
                }
                if (_emptyDatas == null)
                {
                    _emptyDatas = new List<uint>();
                }
                // Only reached after Lua returned nothing, so each key enters the list once.
                _emptyDatas.Add(key);
            }

            return null;
        }

        [CSVElement("Text_t_Name")]
        public string Name
        {
            get { return _Name; }
            // A non-empty value is used as a text key and replaced by TextData's Name for it.
            // Blank input becomes string.Empty, not null.
            set { _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
        }
        [CSVElement("Text_t_Desc")]
        public string Desc
        {
            get { return _Desc; }
            // Same resolution as Name, applied to the Desc column.
            set { _Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
        }
        [CSVElement("Text_t_Tips")]
        public string Tips
        {
            get { return _Tips; }
            // Same resolution as Name, applied to the Tips column.
            set { _Tips = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
        }

        public virtual TravelStageBossData Clone()
        {
            // Shallow copy. All fields are numbers or strings, so reassigning a field on the copy
            // leaves the cached row unchanged.
            return MemberwiseClone() as TravelStageBossData;
        }
    }
}
