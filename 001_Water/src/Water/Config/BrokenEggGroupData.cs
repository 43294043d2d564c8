/*
 * Holds BrokenEggGroup rows in a static dictionary keyed by Actvt_Id. Rows load from the CSV
 * resource "config/BrokenEggGroup" or, after linkLuaConfig names a Lua config, from Lua tables.
 * Load reads the whole source, LoadFromContent parses CSV text the caller supplies, and GetData
 * returns one row and fills the cache on demand. The static cache and its flags are shared by all
 * callers and reset together by linkLuaConfig.
 */
using System;
using GameBase.Util;
using System.Collections.Generic;
namespace Water.Config {

	public class BrokenEggGroupData 
	{
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;
		
		[CSVElement("i_MainId")]//Field
		public int MainId;
		
		/// <summary>
		/// The lookup key on every path; MainId is just another column, so two rows with different
		/// MainId but the same Actvt_Id share one dictionary slot.
		/// </summary>
		[CSVElement("k_Actvt_Id")]//Field
		public uint Actvt_Id;
		
		[CSVElement("i_Type")]//Field
		public int Type;
		
		[CSVElement("i_Item_Id")]//Field
		public int Item_Id;
		
		[CSVElement("i_Num_Basic")]//Field
		public int Num_Basic;
		
		[CSVElement("i_Num_Max")]//Field
		public int Num_Max;
		
		[CSVElement("i_Num_Min")]//Field
		public int Num_Min;
		
		[CSVElement("i_Weight")]//Field
		public int Weight;
		
		[CSVElement("i_Air")]//Field
		public int Air;
		
		public BrokenEggGroupData()
		{
            
		}
        /// <summary>
        /// Call this before reading rows to switch source; it nulls the cache, so a dictionary
        /// returned earlier is no longer the one later calls fill.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }
        private static BrokenEggGroupData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new BrokenEggGroupData()
            {
                MainId = t_.getIntSelfField("MainId"),
                Actvt_Id = t_.getUIntSelfField("Actvt_Id"),
                Type = t_.getIntSelfField("Type"),
                Item_Id = t_.getIntSelfField("Item_Id"),
                Num_Basic = t_.getIntSelfField("Num_Basic"),
                Num_Max = t_.getIntSelfField("Num_Max"),
                Num_Min = t_.getIntSelfField("Num_Min"),
                Weight = t_.getIntSelfField("Weight"),
                Air = t_.getIntSelfField("Air"),

            };
        }
        public static Dictionary<uint, BrokenEggGroupData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    // Parsed once; while _dataDic is non-null, later calls return it without
                    // reading the CSV again.
                    _dataDic = CSVUtil.Parse<uint, BrokenEggGroupData>("config/BrokenEggGroup", "k_Actvt_Id");
                }
            }
            else if(!loadedFromLua)
            {
                if (_dataDic == null)
			    {
                    _dataDic =  new Dictionary<uint,  BrokenEggGroupData>();
			    }
                LuaInterface.LuaTable ltable = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName) as LuaInterface.LuaTable;
                if (ltable != null)
			    {
                    foreach (LuaInterface.LuaTable t in ltable.ListValues)
				    {
                        BrokenEggGroupData data = GetDataFromLua(t);                      
                        // Indexer assignment, so a later Lua row with the same Actvt_Id replaces
                        // the earlier one instead of throwing.
                        _dataDic[data.Actvt_Id] = data;
				    }
			    }
                loadedFromLua = true;
			    
            }
            return _dataDic;
        }
        /// <summary>
        /// Only returns the cache when one exists, so the content takes effect only on an empty
        /// cache.
        /// </summary>
        public static Dictionary<uint, BrokenEggGroupData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, BrokenEggGroupData>(content_, "k_Actvt_Id");
            }
            return _dataDic;
        }
		public static BrokenEggGroupData GetData(uint key)
		{
            // Without a Lua config, the first lookup loads the CSV.
            if (_dataDic == null)
			{
                // With a Lua config the dictionary starts empty, and entries are added one at a
                // time below.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint,  BrokenEggGroupData>();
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
                // Reached only for keys that are neither cached nor recorded as missing; a null
                // result is recorded below so that key is not requested again.
                LuaInterface.LuaTable t = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key) as LuaInterface.LuaTable;
                if (t != null)
                {
                    BrokenEggGroupData data = GetDataFromLua(t);
                   
                    _dataDic[data.Actvt_Id] = data;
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
			// Misses in CSV mode fall through to here and are not recorded.
			return null;
		}
		
        private static Dictionary<uint, BrokenEggGroupData> _dataDic = null;

        #region
        public virtual BrokenEggGroupData Clone ()
		{
			return MemberwiseClone () as BrokenEggGroupData;
		}
        #endregion
    }
}
