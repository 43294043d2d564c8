/*
 * Holds one union mission requirement row and caches rows in a static dictionary keyed by
 * Mission_Id; the Id column is read but never used as a key. Rows come from the CSV asset
 * config/UnionMissionReq, from CSV text passed to LoadFromContent, or from Lua after linkLuaConfig
 * names a table. In Lua mode, Load fetches rows in bulk and GetData fetches them one at a time.
 * The four text properties turn a CSV cell into display text through TextData when their setter
 * runs, while Lua rows store their strings directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Water.Config
{
    public class UnionMissionReqData
    {
        /// <summary>
        /// Mission_Id values that Lua reported as absent; they are checked before each script
        /// lookup and cleared by linkLuaConfig.
        /// </summary>
        private static  List<uint>      _emptyDatas;
        private static  String          _luaConfigName = null;
        private static  bool            loadedFromLua = false;
        
        [GameBase.Util.CSVElement("i_Id")]
        public int Id;

        [GameBase.Util.CSVElement("k_Mission_Id")]
        public uint Mission_Id;

        /// <summary>
        /// Backing field for Name. The setter maps null or empty input to string.Empty and
        /// otherwise stores TextData.GetData(value).Name, so the field holds the looked-up text,
        /// not the cell value.
        /// </summary>
        private string _Name;
        [GameBase.Util.CSVElement("Text_t_Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }

        [GameBase.Util.CSVElement("i_Type")]
        public int Type;

        [GameBase.Util.CSVElement("i_Var1")]
        public int Var1;

        [GameBase.Util.CSVElement("i_Var2")]
        public int Var2;

        [GameBase.Util.CSVElement("i_Weight")]
        public int Weight;

        /// <summary>
        /// Desc, Req and Tip follow the same lookup rule as Name.
        /// </summary>
        private string _Desc;
        [GameBase.Util.CSVElement("Text_t_Desc")]
        public string Desc
        {
            get { return _Desc; }
            set { _Desc = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }

        private string _Req;
        [GameBase.Util.CSVElement("Text_t_Req")]
        public string Req
        {
            get { return _Req; }
            set { _Req = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }

        private string _Tip;
        [GameBase.Util.CSVElement("Text_t_Tip")]
        public string Tip
        {
            get { return _Tip; }
            set { _Tip = string.IsNullOrEmpty(value) ? string.Empty : Water.Config.TextData.GetData(value).Name; }
        }

        [GameBase.Util.CSVElement("i_ReqNum1")]
        public int ReqNum1;

        [GameBase.Util.CSVElement("i_ReqNum2")]
        public int ReqNum2;

        [GameBase.Util.CSVElement("i_ReqNum3")]
        public int ReqNum3;

        [GameBase.Util.CSVElement("i_LevelMin")]
        public int LevelMin;

        [GameBase.Util.CSVElement("i_LevelMax")]
        public int LevelMax;





        public static void linkLuaConfig(string luaConfigName_)
        {  
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }
        
        /// <summary>
        /// The text backing fields are assigned directly, so strings from Lua bypass the TextData
        /// lookup in the setters and are kept as given.
        /// </summary>
        private static UnionMissionReqData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            UnionMissionReqData data = new UnionMissionReqData() {
				
					Id = t_.getIntSelfField("Id"),
				
					Mission_Id = t_.getUIntSelfField("Mission_Id"),
				
					_Name = t_.getStringSelfField("Name"),
				
					Type = t_.getIntSelfField("Type"),
				
					Var1 = t_.getIntSelfField("Var1"),
				
					Var2 = t_.getIntSelfField("Var2"),
				
					Weight = t_.getIntSelfField("Weight"),
				
					_Desc = t_.getStringSelfField("Desc"),
				
					_Req = t_.getStringSelfField("Req"),
				
					_Tip = t_.getStringSelfField("Tip"),
				
					ReqNum1 = t_.getIntSelfField("ReqNum1"),
				
					ReqNum2 = t_.getIntSelfField("ReqNum2"),
				
					ReqNum3 = t_.getIntSelfField("ReqNum3"),
				
					LevelMin = t_.getIntSelfField("LevelMin"),
				
					LevelMax = t_.getIntSelfField("LevelMax")
				
			    };
            
			return data;
        }
        
        /// <summary>
        /// Returns the cache keyed by Mission_Id, loading it from the CSV or, once per link, from
        /// the full Lua list; a later row with a repeated Mission_Id replaces the earlier one.
        /// </summary>
        public static System.Collections.Generic.Dictionary<uint, UnionMissionReqData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = GameBase.Util.CSVUtil.Parse<uint, Water.Config.UnionMissionReqData>("config/UnionMissionReq", "k_Mission_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new System.Collections.Generic.Dictionary<uint, Water.Config.UnionMissionReqData>();
                    }
                    // Even a null result marks the load as done below, so the full list is not
                    // requested again until linkLuaConfig runs.
                    object resultObject = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName); 
                    if (resultObject != null)
                    {
                        LuaInterface.LuaTable configListTable = resultObject as LuaInterface.LuaTable;
                        IEnumerator enumerator = configListTable.ListValues.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            LuaInterface.LuaTable elementTable = enumerator.Current as LuaInterface.LuaTable;
                            UnionMissionReqData data = GetDataFromLua(elementTable);
                            _dataDic[data.Mission_Id] = data;
                        }
                    }
                    
                    loadedFromLua = true;
                }
            }
            
            return _dataDic;
        }

		/// <summary>
		/// Fills the cache from CSV text only while it is null; otherwise content_ is ignored and
		/// the existing cache is returned.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, UnionMissionReqData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, Water.Config.UnionMissionReqData>(content_, "k_Mission_Id");
			}
			
			return _dataDic;
		}

        private static Dictionary<uint, UnionMissionReqData> _dataDic = null;
        
        /// <summary>
        /// Looks up a row by Mission_Id. In CSV mode the first call loads the whole file. In Lua
        /// mode the cache starts empty and Lua is asked once per missing key, with misses
        /// remembered so each absent key costs only one script call.
        /// </summary>
        public static UnionMissionReqData GetData(uint key)
        {
            if (_dataDic == null)
            {
                _dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, Water.Config.UnionMissionReqData>();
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
                    // (int)key wraps for keys above int.MaxValue in an unchecked context.
                    object resultObject = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key); 
                    if (resultObject != null)
                    {
                        LuaInterface.LuaTable elementTable = resultObject as LuaInterface.LuaTable;
                        UnionMissionReqData data = GetDataFromLua(elementTable);
                        // Cached under the row's Mission_Id, which equals key only if the Lua
                        // entry's field matches the requested key.
                        _dataDic[data.Mission_Id] = data;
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
		/// Shallow copy; the string fields share the same immutable instances as the cached row.
		/// </summary>
		public virtual UnionMissionReqData Clone()
		{
			return MemberwiseClone() as UnionMissionReqData;
		}
    }
}
