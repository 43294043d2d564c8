/*
 * Keeps broadcast configuration rows in a static dictionary keyed by id. Rows come from the CSV
 * resource "config/Broadcast" unless linkLuaConfig has named a Lua config, in which case they come
 * from Lua tables. Load fills the whole cache, LoadFromContent parses CSV text the caller hands
 * in, and GetData fetches one row and loads lazily on first use. The cache, config name, load flag
 * and miss list are static and shared by every caller, and linkLuaConfig resets all of them.
 */
using System;
using GameBase.Util;
using System.Collections.Generic;
namespace Water.Config {

	public class BroadcastData 
	{
		/// <summary>
		/// Keys the Lua lookup has already failed to find; GetData answers them with null without
		/// asking Lua again, and only the Lua path adds to it.
		/// </summary>
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;
		
		[CSVElement("k_id")]//Field
		public uint id;
		
		[CSVElement("i_Type")]//Field
		public int Type;
		
		[CSVElement("i_effect_Type")]//Field
		public int effect_Type;
		
		[CSVElement("i_effect_Num1")]//Field
		public int effect_Num1;
		
		[CSVElement("i_play_space")]//Field
		public int play_space;
		
		[CSVElement("i_num_size")]//Field
		public int num_size;

        private string _Desc;
		/// <summary>
		///描述ID 
		/// </summary>
        [CSVElement("Text_t_Desc")]
        public string Desc
        {
            get { return _Desc; }
            // Stores the text TextData resolves for the ID, not the ID itself; a null or empty
            // value becomes string.Empty without any lookup.
            set { _Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
        }
		
		[CSVElement("i_if_open")]//Field
		public int if_open;
		
		[CSVElement("i_order")]//Field
		public int order;
		
		[CSVElement("i_time")]//Field
		public int time;
		
		[CSVElement("i_limit")]//Field
		public int limit;
		
		public BroadcastData()
		{
            
		}
        /// <summary>
        /// Points the class at a Lua config and drops all cached state, so the next read reloads
        /// from that source; passing null goes back to the CSV.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }
        /// <summary>
        /// Desc goes straight into the backing field, so the Lua value is kept as given and the
        /// setter's TextData lookup does not run.
        /// </summary>
        private static BroadcastData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new BroadcastData()
            {
                id = t_.getUIntSelfField("id"),
                Type = t_.getIntSelfField("Type"),
                effect_Type = t_.getIntSelfField("effect_Type"),
                effect_Num1 = t_.getIntSelfField("effect_Num1"),
                play_space = t_.getIntSelfField("play_space"),
                num_size = t_.getIntSelfField("num_size"),
                _Desc = t_.getStringSelfField("Desc"),
                if_open = t_.getIntSelfField("if_open"),
                order = t_.getIntSelfField("order"),
                time = t_.getIntSelfField("time"),
                limit = t_.getIntSelfField("limit"),

            };
        }
        public static Dictionary<uint, BroadcastData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, BroadcastData>("config/Broadcast", "k_id");
                }
            }
            else if(!loadedFromLua)
            {
                if (_dataDic == null)
			    {
                    _dataDic =  new Dictionary<uint,  BroadcastData>();
			    }
                LuaInterface.LuaTable ltable = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName) as LuaInterface.LuaTable;
                if (ltable != null)
			    {
                    // Rows that GetData already cached one by one stay in the dictionary, and each
                    // row of the full table overwrites any entry with the same id.
                    foreach (LuaInterface.LuaTable t in ltable.ListValues)
				    {
                        BroadcastData data = GetDataFromLua(t);                      
                        _dataDic[data.id] = data;
				    }
			    }
                // Set even when Lua returned no table, so the bulk load is not tried again until
                // linkLuaConfig runs.
                loadedFromLua = true;
			    
            }
            return _dataDic;
        }
        public static Dictionary<uint, BroadcastData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, BroadcastData>(content_, "k_id");
            }
            return _dataDic;
        }
		public static BroadcastData GetData(uint key)
		{
            // Without a Lua config, the first lookup loads the CSV.
            if (_dataDic == null)
			{
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint,  BroadcastData>();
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
                // The uint key is cast to int, so under the default unchecked conversion a key
                // above 2147483647 wraps; for example, 4294967295 is sent as -1.
                LuaInterface.LuaTable t = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key) as LuaInterface.LuaTable;
                if (t != null)
                {
                    BroadcastData data = GetDataFromLua(t);
                   
                    _dataDic[data.id] = data;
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
		
        private static Dictionary<uint, BroadcastData> _dataDic = null;

        #region
        /// <summary>
        /// Shallow copy, but every field is a value type or a string, so edits to the copy leave
        /// the cached row as it is.
        /// </summary>
        public virtual BroadcastData Clone ()
		{
			return MemberwiseClone () as BroadcastData;
		}
        #endregion
    }
}
