/*
 * Holds one row of world tree settings keyed by Id, covering the item requirement, order, gold and
 * capacity base and rate values, and fruit settings, plus a static cache of those rows. The cache
 * is filled from config/WorldTree, from CSV text, or from a Lua config table once linkLuaConfig
 * names one. In Lua mode, GetData fetches single missing rows and remembers keys that Lua has no
 * entry for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Water.Config
{
    public class WorldTreeData
    {
        /// <summary>
        /// Keys that Lua returned null for; they are checked before each per-key script call.
        /// </summary>
        private static  List<uint>      _emptyDatas;
        private static  String          _luaConfigName = null;
        /// <summary>
        /// Marks the one-time bulk Lua load as done, even when it returned nothing.
        /// </summary>
        private static  bool            loadedFromLua = false;
        
        /// <summary>
        /// Key column: "k_Id" is passed to the CSV parser, and the Lua paths store rows under this
        /// value.
        /// </summary>
        [GameBase.Util.CSVElement("k_Id")]
        public uint Id;

        [GameBase.Util.CSVElement("i_ReqItem")]
        public int ReqItem;

        [GameBase.Util.CSVElement("i_ReqNum")]
        public int ReqNum;

        [GameBase.Util.CSVElement("i_Order")]
        public int Order;

        [GameBase.Util.CSVElement("i_BaseGold")]
        public int BaseGold;

        [GameBase.Util.CSVElement("i_RateGold")]
        public int RateGold;

        [GameBase.Util.CSVElement("i_BaseCapacity")]
        public int BaseCapacity;

        [GameBase.Util.CSVElement("i_RateCapacity")]
        public int RateCapacity;

        [GameBase.Util.CSVElement("i_FruitRate")]
        public int FruitRate;

        /// <summary>
        /// Kept as the raw string; it is the only string column here, and this class does not parse
        /// it.
        /// </summary>
        [GameBase.Util.CSVElement("s_FruitNum")]
        public string FruitNum;





        /// <summary>
        /// Resets all static state so the next access reloads from the new source; null selects CSV
        /// mode.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {  
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }
        
        private static WorldTreeData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            WorldTreeData data = new WorldTreeData() {
				
					Id = t_.getUIntSelfField("Id"),
				
					ReqItem = t_.getIntSelfField("ReqItem"),
				
					ReqNum = t_.getIntSelfField("ReqNum"),
				
					Order = t_.getIntSelfField("Order"),
				
					BaseGold = t_.getIntSelfField("BaseGold"),
				
					RateGold = t_.getIntSelfField("RateGold"),
				
					BaseCapacity = t_.getIntSelfField("BaseCapacity"),
				
					RateCapacity = t_.getIntSelfField("RateCapacity"),
				
					FruitRate = t_.getIntSelfField("FruitRate"),
				
					FruitNum = t_.getStringSelfField("FruitNum")
				
			    };
            
			return data;
        }
        
        /// <summary>
        /// Lua mode merges the full list into whatever GetData already cached; a repeated Id
        /// replaces the earlier row.
        /// </summary>
        public static System.Collections.Generic.Dictionary<uint, WorldTreeData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = GameBase.Util.CSVUtil.Parse<uint, Water.Config.WorldTreeData>("config/WorldTree", "k_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new System.Collections.Generic.Dictionary<uint, Water.Config.WorldTreeData>();
                    }
                    object resultObject = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName); 
                    if (resultObject != null)
                    {
                        LuaInterface.LuaTable configListTable = resultObject as LuaInterface.LuaTable;
                        IEnumerator enumerator = configListTable.ListValues.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            LuaInterface.LuaTable elementTable = enumerator.Current as LuaInterface.LuaTable;
                            WorldTreeData data = GetDataFromLua(elementTable);
                            _dataDic[data.Id] = data;
                        }
                    }
                    
                    loadedFromLua = true;
                }
            }
            
            return _dataDic;
        }

		/// <summary>
		/// Parses content_ only while the cache is null; after that it returns the existing cache
		/// and ignores the text.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, WorldTreeData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, Water.Config.WorldTreeData>(content_, "k_Id");
			}
			
			return _dataDic;
		}

        private static Dictionary<uint, WorldTreeData> _dataDic = null;
        
        public static WorldTreeData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // Without a Lua config, the first lookup loads the CSV.
                _dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, Water.Config.WorldTreeData>();
            }
            
            // A cached row takes precedence over the miss list, so a key added by a later Load is
            // still found.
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
                        WorldTreeData data = GetDataFromLua(elementTable);
                        // Cached under the returned row's Id rather than under key.
                        _dataDic[data.Id] = data;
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
		/// Shallow copy; FruitNum is shared with the cached row, and every other field is a value
		/// type.
		/// </summary>
		public virtual WorldTreeData Clone()
		{
			return MemberwiseClone() as WorldTreeData;
		}
    }
}
