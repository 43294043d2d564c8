/*
 * Supplies UnionImgData entries, a uint i_Id and a string Value, from a static dictionary keyed by
 * i_Id. With no Lua config name linked, the first Load or GetData parses "config/UnionImg", or
 * LoadFromContent parses the text given to it, and the result stays cached. After linkLuaConfig,
 * Load merges the whole Lua table once. GetData fetches and caches single entries and tracks the
 * keys Lua lacks, so it asks Lua about each missing key only once.
 */
namespace Water.Config
{
    using uSequencer ;
    using UnityEngine;
    using System.Collections.Generic;
using GameBase.Util;

    
    public class UnionImgData
    {
        /// <summary>
        /// Lua-mode misses, cleared only by linkLuaConfig; GetData keeps returning null for a
        /// listed key unless the dictionary gains it, for example through Load.
        /// </summary>
        private static List<uint> _emptyDatas = null;
        private static string _luaConfigName = null;
        private static bool loadedFromLua = false;

        /// <summary>
        /// 编号
        /// </summary>
        [CSVElementAttribute("k_i_Id")]
        public uint i_Id;
        /// <summary>
        /// 头像路径
        /// </summary>
        [CSVElementAttribute("s_Value")]
        public string Value;

        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        private static UnionImgData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            // The Lua keys are i_Id and Value, the field names; the CSV uses the columns k_i_Id
            // and s_Value instead.
            return new UnionImgData()
            {
                i_Id = t_.getUIntSelfField("i_Id"),
                Value = t_.getStringSelfField("Value"),
            };
        }

        public static Dictionary<uint,UnionImgData> Load() 
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    // The key column k_i_Id is the one bound to the field i_Id.
                    _dataDic = CSVUtil.Parse<uint , UnionImgData>("config/UnionImg", "k_i_Id");
                }
                return _dataDic;
            }
            
            if(loadedFromLua == false){
                if(_dataDic == null) _dataDic = new Dictionary<uint,UnionImgData>();
                object tTable_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if (tTable_ != null)
                {
                    LuaInterface.LuaTable t = tTable_ as LuaInterface.LuaTable;
                    foreach (LuaInterface.LuaTable i in t.ListValues)
                    {
                        UnionImgData tTempData = GetDataFromLua(i);
                        // Index assignment lets a table row replace an entry that GetData cached
                        // earlier with the same i_Id.
                        _dataDic[tTempData.i_Id] = tTempData;
                    }
                }
                loadedFromLua = true;
            } 
            return _dataDic;
        }

		public static Dictionary<uint,UnionImgData> LoadFromContent(string content_) 
		{
			if (_dataDic == null)
			{
				// Takes effect only if nothing is cached yet.
				_dataDic = CSVUtil.ParseContent<uint , UnionImgData>(content_, "k_i_Id");
			}
			return _dataDic;
		}
        
        static Dictionary<uint,UnionImgData> _dataDic = null;
        public static UnionImgData GetData(uint key)
        {
            // Without a Lua config, the first lookup loads the CSV.
            if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, UnionImgData>();

            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            if (_emptyDatas!=null && _emptyDatas.Contains(key)) 
            {
                return null;
            }

            if (_luaConfigName != null)
            {
                // The key is cast to int for the Lua call.
                object tTable_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (tTable_ != null)
                {
                    LuaInterface.LuaTable tTemp = tTable_ as LuaInterface.LuaTable;
                    UnionImgData tTempData = GetDataFromLua(tTemp);
                    // Stored under the returned i_Id rather than under key.
                    _dataDic[tTempData.i_Id] = tTempData;
                    return tTempData;
                }
                else
                {
                    if (_emptyDatas == null)
                        _emptyDatas = new List<uint>();
                    _emptyDatas.Add(key);
                }
            }

            return null;
        }
        

        public virtual UnionImgData Clone()
        {
            // Shallow copy; with a uint and a string there is nothing shared that can change.
            return MemberwiseClone() as UnionImgData;
        }
    }
}
