/*
 * Holds one row of per-level tuning values and keeps a static cache of rows keyed by Level. The
 * cache is filled from the CSV asset config/LevelConfig, from CSV text passed to LoadFromContent,
 * or from a Lua config table once linkLuaConfig names one. With no Lua name set, Load and GetData
 * parse the CSV once. With a name set, Load pulls the whole Lua list once per link, while GetData
 * fetches single missing rows on demand. Keys that Lua reports as absent are remembered, so they
 * are not asked for again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Water.Config
{
    public class LevelConfigData
    {
        /// <summary>
        /// Keys that gameConfig.getConfigEntry returned nothing for in Lua mode; GetData answers
        /// null for them without another script call. It stays null until the first miss and is
        /// cleared by linkLuaConfig.
        /// </summary>
        private static  List<uint>      _emptyDatas;
        /// <summary>
        /// Null selects CSV mode; any other value selects Lua mode in Load and GetData and names
        /// the table passed to the script calls.
        /// </summary>
        private static  String          _luaConfigName = null;
        /// <summary>
        /// Set once Load has asked Lua for the full table, even if that call returned null, so
        /// later Load calls return the cache without asking again.
        /// </summary>
        private static  bool            loadedFromLua = false;
        
        /// <summary>
        /// Key column: Load and LoadFromContent pass "k_Level" to the CSV parser, and the Lua paths
        /// store each row under this value.
        /// </summary>
        [GameBase.Util.CSVElement("k_Level")]
        public uint Level;

        [GameBase.Util.CSVElement("i_Exp")]
        public int Exp;

        [GameBase.Util.CSVElement("i_PartnerExp")]
        public int PartnerExp;

        [GameBase.Util.CSVElement("i_TalismanExp")]
        public int TalismanExp;

        [GameBase.Util.CSVElement("i_ExpPerVig")]
        public int ExpPerVig;

        [GameBase.Util.CSVElement("i_ExpPerEgy")]
        public int ExpPerEgy;

        [GameBase.Util.CSVElement("i_GoldPerVig")]
        public int GoldPerVig;

        [GameBase.Util.CSVElement("i_GoldPerEgy")]
        public int GoldPerEgy;

        [GameBase.Util.CSVElement("i_MaxVig")]
        public int MaxVig;

        [GameBase.Util.CSVElement("i_MaxEgy")]
        public int MaxEgy;

        [GameBase.Util.CSVElement("i_LvupAddVig")]
        public int LvupAddVig;

        [GameBase.Util.CSVElement("i_LvupAddEgy")]
        public int LvupAddEgy;

        [GameBase.Util.CSVElement("i_EquipLevelGold")]
        public int EquipLevelGold;

        [GameBase.Util.CSVElement("i_SkillReqLevel")]
        public int SkillReqLevel;

        [GameBase.Util.CSVElement("i_SkillReqGold")]
        public int SkillReqGold;

        [GameBase.Util.CSVElement("i_SkillReqItem")]
        public int SkillReqItem;

        [GameBase.Util.CSVElement("i_SkillItemNum")]
        public int SkillItemNum;

        [GameBase.Util.CSVElement("i_HallowsExp")]
        public int HallowsExp;

        [GameBase.Util.CSVElement("i_GoldNum")]
        public int GoldNum;

        [GameBase.Util.CSVElement("i_WildLose")]
        public int WildLose;

        [GameBase.Util.CSVElement("i_WildRevive")]
        public int WildRevive;

        [GameBase.Util.CSVElement("i_WildRecover")]
        public int WildRecover;

        [GameBase.Util.CSVElement("i_MineGold")]
        public int MineGold;

        [GameBase.Util.CSVElement("i_TalismanCoatExp")]
        public int TalismanCoatExp;

        [GameBase.Util.CSVElement("i_AutoExpPerEgy")]
        public int AutoExpPerEgy;

        [GameBase.Util.CSVElement("i_AutoGoldPerEgy")]
        public int AutoGoldPerEgy;

        [GameBase.Util.CSVElement("i_DailyMissionExp")]
        public int DailyMissionExp;

        [GameBase.Util.CSVElement("i_DailyMissionGold")]
        public int DailyMissionGold;

        [GameBase.Util.CSVElement("i_FriendNum")]
        public int FriendNum;

        [GameBase.Util.CSVElement("i_FriendEnergy")]
        public int FriendEnergy;

        [GameBase.Util.CSVElement("i_AdvExp")]
        public int AdvExp;

        [GameBase.Util.CSVElement("i_AdvLevelProp")]
        public int AdvLevelProp;

        [GameBase.Util.CSVElement("i_UnionSkillReq")]
        public int UnionSkillReq;

        [GameBase.Util.CSVElement("i_RefreshMission")]
        public int RefreshMission;

        [GameBase.Util.CSVElement("i_MissionReqGold")]
        public int MissionReqGold;

        [GameBase.Util.CSVElement("i_MissionAwardGold")]
        public int MissionAwardGold;

        [GameBase.Util.CSVElement("i_StageAwardGold")]
        public int StageAwardGold;

        [GameBase.Util.CSVElement("i_TerrUnionGold")]
        public int TerrUnionGold;

        [GameBase.Util.CSVElement("i_TerrPlayerGold")]
        public int TerrPlayerGold;

        [GameBase.Util.CSVElement("i_SigninGold")]
        public int SigninGold;





        /// <summary>
        /// Switches the data source and drops the cache, the loaded flag and the miss list
        /// together, so the next Load or GetData refills from the new source. Passing null returns
        /// to CSV mode.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {  
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }
        
        /// <summary>
        /// Builds a row from one Lua table, reading each field by its bare name, which is the CSV
        /// column name without its prefix, e.g. "Exp" for "i_Exp".
        /// </summary>
        private static LevelConfigData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            LevelConfigData data = new LevelConfigData() {
				
					Level = t_.getUIntSelfField("Level"),
				
					Exp = t_.getIntSelfField("Exp"),
				
					PartnerExp = t_.getIntSelfField("PartnerExp"),
				
					TalismanExp = t_.getIntSelfField("TalismanExp"),
				
					ExpPerVig = t_.getIntSelfField("ExpPerVig"),
				
					ExpPerEgy = t_.getIntSelfField("ExpPerEgy"),
				
					GoldPerVig = t_.getIntSelfField("GoldPerVig"),
				
					GoldPerEgy = t_.getIntSelfField("GoldPerEgy"),
				
					MaxVig = t_.getIntSelfField("MaxVig"),
				
					MaxEgy = t_.getIntSelfField("MaxEgy"),
				
					LvupAddVig = t_.getIntSelfField("LvupAddVig"),
				
					LvupAddEgy = t_.getIntSelfField("LvupAddEgy"),
				
					EquipLevelGold = t_.getIntSelfField("EquipLevelGold"),
				
					SkillReqLevel = t_.getIntSelfField("SkillReqLevel"),
				
					SkillReqGold = t_.getIntSelfField("SkillReqGold"),
				
					SkillReqItem = t_.getIntSelfField("SkillReqItem"),
				
					SkillItemNum = t_.getIntSelfField("SkillItemNum"),
				
					HallowsExp = t_.getIntSelfField("HallowsExp"),
				
					GoldNum = t_.getIntSelfField("GoldNum"),
				
					WildLose = t_.getIntSelfField("WildLose"),
				
					WildRevive = t_.getIntSelfField("WildRevive"),
				
					WildRecover = t_.getIntSelfField("WildRecover"),
				
					MineGold = t_.getIntSelfField("MineGold"),
				
					TalismanCoatExp = t_.getIntSelfField("TalismanCoatExp"),
				
					AutoExpPerEgy = t_.getIntSelfField("AutoExpPerEgy"),
				
					AutoGoldPerEgy = t_.getIntSelfField("AutoGoldPerEgy"),
				
					DailyMissionExp = t_.getIntSelfField("DailyMissionExp"),
				
					DailyMissionGold = t_.getIntSelfField("DailyMissionGold"),
				
					FriendNum = t_.getIntSelfField("FriendNum"),
				
					FriendEnergy = t_.getIntSelfField("FriendEnergy"),
				
					AdvExp = t_.getIntSelfField("AdvExp"),
				
					AdvLevelProp = t_.getIntSelfField("AdvLevelProp"),
				
					UnionSkillReq = t_.getIntSelfField("UnionSkillReq"),
				
					RefreshMission = t_.getIntSelfField("RefreshMission"),
				
					MissionReqGold = t_.getIntSelfField("MissionReqGold"),
				
					MissionAwardGold = t_.getIntSelfField("MissionAwardGold"),
				
					StageAwardGold = t_.getIntSelfField("StageAwardGold"),
				
					TerrUnionGold = t_.getIntSelfField("TerrUnionGold"),
				
					TerrPlayerGold = t_.getIntSelfField("TerrPlayerGold"),
				
					SigninGold = t_.getIntSelfField("SigninGold")
				
			    };
            
			return data;
        }
        
        /// <summary>
        /// Returns the whole cache. In Lua mode the first call merges the full list into any rows
        /// GetData already fetched singly; a row whose Level repeats overwrites the earlier one.
        /// </summary>
        public static System.Collections.Generic.Dictionary<uint, LevelConfigData> Load()
        {
            if (_luaConfigName == null)
            {
                // CSV mode parses only while the cache is null.
                if (_dataDic == null)
                {
                    _dataDic = GameBase.Util.CSVUtil.Parse<uint, Water.Config.LevelConfigData>("config/LevelConfig", "k_Level");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        // An existing cache is kept so rows fetched by GetData before the bulk
                        // load stay in it.
                        _dataDic = new System.Collections.Generic.Dictionary<uint, Water.Config.LevelConfigData>();
                    }
                    // A null result leaves the cache unchanged, but loadedFromLua is still set
                    // below, so the bulk fetch is not retried until linkLuaConfig resets it.
                    object resultObject = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName); 
                    if (resultObject != null)
                    {
                        LuaInterface.LuaTable configListTable = resultObject as LuaInterface.LuaTable;
                        IEnumerator enumerator = configListTable.ListValues.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            LuaInterface.LuaTable elementTable = enumerator.Current as LuaInterface.LuaTable;
                            LevelConfigData data = GetDataFromLua(elementTable);
                            _dataDic[data.Level] = data;
                        }
                    }
                    
                    loadedFromLua = true;
                }
            }
            
            return _dataDic;
        }

		/// <summary>
		/// Parses caller-supplied CSV text keyed on "k_Level", but only while the cache is null;
		/// once any load has run, content_ is ignored and the existing cache is returned. It does
		/// not change the mode or the loaded flag.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, LevelConfigData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, Water.Config.LevelConfigData>(content_, "k_Level");
			}
			
			return _dataDic;
		}

        /// <summary>
        /// Shared by every load path; null means nothing is loaded yet or linkLuaConfig has just
        /// reset it.
        /// </summary>
        private static Dictionary<uint, LevelConfigData> _dataDic = null;
        
        /// <summary>
        /// Returns the row for key, or null when there is none. In CSV mode a missing key returns
        /// null each time without being recorded; in Lua mode a miss costs one script call and is
        /// then kept in _emptyDatas.
        /// </summary>
        public static LevelConfigData GetData(uint key)
        {
            // In CSV mode a null cache is filled by Load here. In script mode an empty cache is
            // created and rows are fetched one by one.
            if (_dataDic == null)
            {
                _dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, Water.Config.LevelConfigData>();
            }
            
            // The cache is checked before the miss list, so a key that a later Load brings in is
            // found even if it was once recorded as absent.
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }
            else
            {
                if (_luaConfigName != null)
                {
                    // The uint key is cast to int for the script call; in an unchecked context
                    // keys above int.MaxValue wrap, e.g. 3000000000 is sent as -1294967296.
                    object resultObject = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key); 
                    if (resultObject != null)
                    {
                        LuaInterface.LuaTable elementTable = resultObject as LuaInterface.LuaTable;
                        LevelConfigData data = GetDataFromLua(elementTable);
                        // Stored under the returned row's own Level rather than under key, so the
                        // next lookup hits the cache only when the two match.
                        _dataDic[data.Level] = data;
                        return data;
                    }
                    else
                    {
                        if (_emptyDatas == null)
                        {
                            _emptyDatas = new List<uint>();
                        }
                        // Each key is added at most once, because this branch is reached only
                        // after the Contains check above has failed.
                        _emptyDatas.Add(key);
                    }
                }
                
                return null;
            }
        }


		
		/// <summary>
		/// Shallow copy; every field here is a value type, so changing the copy leaves the cached
		/// row untouched.
		/// </summary>
		public virtual LevelConfigData Clone()
		{
			return MemberwiseClone() as LevelConfigData;
		}
    }
}
