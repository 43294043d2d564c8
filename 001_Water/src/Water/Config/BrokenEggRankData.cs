/*
 * Holds BrokenEggRank rows of twelve numeric columns in a static dictionary keyed by Main_Id. Rows
 * come from the CSV resource "config/BrokenEggRank" unless linkLuaConfig has named a Lua config.
 * Load reads everything, LoadFromContent parses supplied text, and GetData fetches single rows and
 * caches them. All cache state is static and shared, so these calls see each other's results.
 */
using System;
using GameBase.Util;
using System.Collections.Generic;
namespace Water.Config {

	public class BrokenEggRankData 
	{
		/// <summary>
		/// Filled only when Lua returns nothing for a key, and emptied by linkLuaConfig, so a newly
		/// linked config gets a fresh try for every key.
		/// </summary>
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;
		
		[CSVElement("k_Main_Id")]//Field
		public uint Main_Id;
		
		[CSVElement("i_Rank_Upper")]//Field
		public int Rank_Upper;
		
		[CSVElement("i_Rank_Lower")]//Field
		public int Rank_Lower;
		
		[CSVElement("i_Type_1")]//Field
		public int Type_1;
		
		[CSVElement("i_Rwd_1")]//Field
		public int Rwd_1;
		
		[CSVElement("i_Qty_1")]//Field
		public int Qty_1;
		
		[CSVElement("i_Type_2")]//Field
		public int Type_2;
		
		[CSVElement("i_Rwd_2")]//Field
		public int Rwd_2;
		
		[CSVElement("i_Qty_2")]//Field
		public int Qty_2;
		
		[CSVElement("i_Type_3")]//Field
		public int Type_3;
		
		[CSVElement("i_Rwd_3")]//Field
		public int Rwd_3;
		
		[CSVElement("i_Qty_3")]//Field
		public int Qty_3;
		
		public BrokenEggRankData()
		{
            
		}
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }
        /// <summary>
        /// Lua field names are the CSV column names without their type prefix; for example,
        /// k_Main_Id is read as Main_Id. A column added to the class needs a line here as well as
        /// its CSVElement attribute.
        /// </summary>
        private static BrokenEggRankData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new BrokenEggRankData()
            {
                Main_Id = t_.getUIntSelfField("Main_Id"),
                Rank_Upper = t_.getIntSelfField("Rank_Upper"),
                Rank_Lower = t_.getIntSelfField("Rank_Lower"),
                Type_1 = t_.getIntSelfField("Type_1"),
                Rwd_1 = t_.getIntSelfField("Rwd_1"),
                Qty_1 = t_.getIntSelfField("Qty_1"),
                Type_2 = t_.getIntSelfField("Type_2"),
                Rwd_2 = t_.getIntSelfField("Rwd_2"),
                Qty_2 = t_.getIntSelfField("Qty_2"),
                Type_3 = t_.getIntSelfField("Type_3"),
                Rwd_3 = t_.getIntSelfField("Rwd_3"),
                Qty_3 = t_.getIntSelfField("Qty_3"),

            };
        }
        public static Dictionary<uint, BrokenEggRankData> Load()
        {
            // A null config name selects the CSV path; otherwise the Lua branch runs at most once
            // per linkLuaConfig.
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, BrokenEggRankData>("config/BrokenEggRank", "k_Main_Id");
                }
            }
            else if(!loadedFromLua)
            {
                if (_dataDic == null)
			    {
                    _dataDic =  new Dictionary<uint,  BrokenEggRankData>();
			    }
                // The as-cast turns any non-table result into null, which skips the loop but still
                // marks the table as loaded.
                LuaInterface.LuaTable ltable = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName) as LuaInterface.LuaTable;
                if (ltable != null)
			    {
                    foreach (LuaInterface.LuaTable t in ltable.ListValues)
				    {
                        BrokenEggRankData data = GetDataFromLua(t);                      
                        _dataDic[data.Main_Id] = data;
				    }
			    }
                loadedFromLua = true;
			    
            }
            return _dataDic;
        }
        public static Dictionary<uint, BrokenEggRankData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                // Ignored when a cache already exists; to parse new text the cache has to be
                // cleared first, which linkLuaConfig does.
                _dataDic = CSVUtil.ParseContent<uint, BrokenEggRankData>(content_, "k_Main_Id");
            }
            return _dataDic;
        }
		public static BrokenEggRankData GetData(uint key)
		{
            // Without a Lua config, the first lookup loads the CSV.
            if (_dataDic == null)
			{
                // CSV mode reuses Load for the first parse, while Lua mode only makes an empty
                // dictionary and fetches rows on demand.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint,  BrokenEggRankData>();
			}
        	  			
            if(_dataDic.ContainsKey(key)) {
				return _dataDic[key];
			}
            else if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }
                        
            else if (_luaConfigName != null)//如果数据在Lua中配置, 调用Lua函数查找该数据并加入内存
            {
                // Main_Id is cast to int for the call; under the default unchecked conversion,
                // 3000000000 arrives as -1294967296.
                LuaInterface.LuaTable t = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key) as LuaInterface.LuaTable;
                if (t != null)
                {
                    BrokenEggRankData data = GetDataFromLua(t);
                   
                    // Keyed by the Main_Id in the returned table, which need not be the key that
                    // was asked for.
                    _dataDic[data.Main_Id] = data;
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
		
        private static Dictionary<uint, BrokenEggRankData> _dataDic = null;

        #region
        /// <summary>
        /// MemberwiseClone copies all twelve numeric fields, giving a row that can be changed
        /// without touching the cached one.
        /// </summary>
        public virtual BrokenEggRankData Clone ()
		{
			return MemberwiseClone () as BrokenEggRankData;
		}
        #endregion
    }
}
