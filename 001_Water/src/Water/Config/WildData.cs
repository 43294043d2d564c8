/*
 * Holds one wild area row, with scene, position and map strings, entry requirements, room sizes,
 * cooldowns, and drop and mission settings, plus a static cache keyed by Wild_Id. The cache is
 * filled from config/Wild, from CSV text given to LoadFromContent, or from a Lua config table
 * after linkLuaConfig names one. In Lua mode rows arrive either all at once in Load or one by one
 * in GetData. Name, Desc and MonsterDesc hold text looked up through TextData when set from CSV,
 * while Lua rows keep their raw strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Water.Config
{
    public class WildData
    {
        /// <summary>
        /// Wild_Id values that Lua returned nothing for; each is recorded once and answered with
        /// null, without a script call, until linkLuaConfig clears the list.
        /// </summary>
        private static  List<uint>      _emptyDatas;
        /// <summary>
        /// Null means CSV mode; only linkLuaConfig sets it.
        /// </summary>
        private static  String          _luaConfigName = null;
        private static  bool            loadedFromLua = false;
        
        /// <summary>
        /// Read from both sources but not used as the cache key; every lookup goes by Wild_Id.
        /// </summary>
        [GameBase.Util.CSVElement("i_Id")]
        public int Id;

        /// <summary>
        /// Key column: "k_Wild_Id" is passed to the CSV parser, and the Lua paths store rows under
        /// this value.
        /// </summary>
        [GameBase.Util.CSVElement("k_Wild_Id")]
        public uint Wild_Id;

        /// <summary>
        /// The setter maps null or empty cells to string.Empty and otherwise keeps
        /// TextData.GetData(value).Name; Desc and MonsterDesc use the same rule.
        /// </summary>
        private string _Name;
        [GameBase.Util.CSVElement("Text_t_Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }

        [GameBase.Util.CSVElement("s_Pic")]
        public string Pic;

        [GameBase.Util.CSVElement("s_Scene")]
        public string Scene;

        [GameBase.Util.CSVElement("s_BornPos")]
        public string BornPos;

        [GameBase.Util.CSVElement("s_SmallMap")]
        public string SmallMap;

        [GameBase.Util.CSVElement("i_Type")]
        public int Type;

        [GameBase.Util.CSVElement("i_ReqLevel")]
        public int ReqLevel;

        [GameBase.Util.CSVElement("i_ReqGS")]
        public int ReqGS;

        private string _Desc;
        [GameBase.Util.CSVElement("Text_t_Desc")]
        public string Desc
        {
            get { return _Desc; }
            set { _Desc = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }

        [GameBase.Util.CSVElement("i_RoomNum")]
        public int RoomNum;

        [GameBase.Util.CSVElement("i_RoomPlayer")]
        public int RoomPlayer;

        [GameBase.Util.CSVElement("i_PVP")]
        public int PVP;

        private string _MonsterDesc;
        [GameBase.Util.CSVElement("Text_t_MonsterDesc")]
        public string MonsterDesc
        {
            get { return _MonsterDesc; }
            set { _MonsterDesc = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }

        [GameBase.Util.CSVElement("i_ReqWorldTree")]
        public int ReqWorldTree;

        [GameBase.Util.CSVElement("s_Objs")]
        public string Objs;

        [GameBase.Util.CSVElement("i_Npc1")]
        public int Npc1;

        [GameBase.Util.CSVElement("s_NpcPos1")]
        public string NpcPos1;

        [GameBase.Util.CSVElement("i_QuitCD")]
        public int QuitCD;

        [GameBase.Util.CSVElement("i_EnterCD")]
        public int EnterCD;

        [GameBase.Util.CSVElement("i_DifficultyId")]
        public int DifficultyId;

        [GameBase.Util.CSVElement("s_DropType")]
        public string DropType;

        [GameBase.Util.CSVElement("s_DropId")]
        public string DropId;

        [GameBase.Util.CSVElement("i_MissionSeries")]
        public int MissionSeries;

        [GameBase.Util.CSVElement("i_MissionNum")]
        public int MissionNum;

        [GameBase.Util.CSVElement("i_MonsterReq")]
        public int MonsterReq;

        [GameBase.Util.CSVElement("i_CollectReq")]
        public int CollectReq;

        [GameBase.Util.CSVElement("i_BossReq")]
        public int BossReq;

        [GameBase.Util.CSVElement("i_DonateReq")]
        public int DonateReq;





        /// <summary>
        /// Resets the cache, the flag and the miss list together; keeping any of them would serve
        /// rows or misses left over from the previous source.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {  
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }
        
        /// <summary>
        /// Reads each field by its bare name; the three text backing fields are set directly, so
        /// their Lua strings skip the TextData lookup.
        /// </summary>
        private static WildData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            WildData data = new WildData() {
				
					Id = t_.getIntSelfField("Id"),
				
					Wild_Id = t_.getUIntSelfField("Wild_Id"),
				
					_Name = t_.getStringSelfField("Name"),
				
					Pic = t_.getStringSelfField("Pic"),
				
					Scene = t_.getStringSelfField("Scene"),
				
					BornPos = t_.getStringSelfField("BornPos"),
				
					SmallMap = t_.getStringSelfField("SmallMap"),
				
					Type = t_.getIntSelfField("Type"),
				
					ReqLevel = t_.getIntSelfField("ReqLevel"),
				
					ReqGS = t_.getIntSelfField("ReqGS"),
				
					_Desc = t_.getStringSelfField("Desc"),
				
					RoomNum = t_.getIntSelfField("RoomNum"),
				
					RoomPlayer = t_.getIntSelfField("RoomPlayer"),
				
					PVP = t_.getIntSelfField("PVP"),
				
					_MonsterDesc = t_.getStringSelfField("MonsterDesc"),
				
					ReqWorldTree = t_.getIntSelfField("ReqWorldTree"),
				
					Objs = t_.getStringSelfField("Objs"),
				
					Npc1 = t_.getIntSelfField("Npc1"),
				
					NpcPos1 = t_.getStringSelfField("NpcPos1"),
				
					QuitCD = t_.getIntSelfField("QuitCD"),
				
					EnterCD = t_.getIntSelfField("EnterCD"),
				
					DifficultyId = t_.getIntSelfField("DifficultyId"),
				
					DropType = t_.getStringSelfField("DropType"),
				
					DropId = t_.getStringSelfField("DropId"),
				
					MissionSeries = t_.getIntSelfField("MissionSeries"),
				
					MissionNum = t_.getIntSelfField("MissionNum"),
				
					MonsterReq = t_.getIntSelfField("MonsterReq"),
				
					CollectReq = t_.getIntSelfField("CollectReq"),
				
					BossReq = t_.getIntSelfField("BossReq"),
				
					DonateReq = t_.getIntSelfField("DonateReq")
				
			    };
            
			return data;
        }
        
        /// <summary>
        /// In Lua mode the full list is fetched at most once per link. A row with a repeated
        /// Wild_Id overwrites the earlier one, including rows GetData cached before.
        /// </summary>
        public static System.Collections.Generic.Dictionary<uint, WildData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    // Parses only while the cache is null. GetData calls Load first when no cache
                    // exists yet.
                    _dataDic = GameBase.Util.CSVUtil.Parse<uint, Water.Config.WildData>("config/Wild", "k_Wild_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new System.Collections.Generic.Dictionary<uint, Water.Config.WildData>();
                    }
                    // A null result still sets loadedFromLua below, so the call is not retried.
                    object resultObject = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName); 
                    if (resultObject != null)
                    {
                        LuaInterface.LuaTable configListTable = resultObject as LuaInterface.LuaTable;
                        IEnumerator enumerator = configListTable.ListValues.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            LuaInterface.LuaTable elementTable = enumerator.Current as LuaInterface.LuaTable;
                            WildData data = GetDataFromLua(elementTable);
                            _dataDic[data.Wild_Id] = data;
                        }
                    }
                    
                    loadedFromLua = true;
                }
            }
            
            return _dataDic;
        }

		/// <summary>
		/// Parses only while the cache is null; when rows are already loaded, content_ is ignored
		/// and the existing cache is returned.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, WildData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, Water.Config.WildData>(content_, "k_Wild_Id");
			}
			
			return _dataDic;
		}

        private static Dictionary<uint, WildData> _dataDic = null;
        
        /// <summary>
        /// Returns the row for key, or null. The checks run in order: cache, then miss list, then,
        /// in Lua mode only, one getConfigEntry call. Misses in CSV mode are not recorded and
        /// return null each time.
        /// </summary>
        public static WildData GetData(uint key)
        {
            if (_dataDic == null)
            {
                _dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, Water.Config.WildData>();
            }
            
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
                    // In an unchecked context a key above int.MaxValue wraps; for example,
                    // 3000000000 is sent as -1294967296.
                    object resultObject = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key); 
                    if (resultObject != null)
                    {
                        LuaInterface.LuaTable elementTable = resultObject as LuaInterface.LuaTable;
                        WildData data = GetDataFromLua(elementTable);
                        // Cached under the row's own Wild_Id; if that differs from key, the next
                        // GetData(key) calls Lua again.
                        _dataDic[data.Wild_Id] = data;
                        return data;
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
        }


		
		/// <summary>
		/// Shallow copy; the strings are shared with the cached row, and strings are immutable.
		/// </summary>
		public virtual WildData Clone()
		{
			return MemberwiseClone() as WildData;
		}
    }
}
