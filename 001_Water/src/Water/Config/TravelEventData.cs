/*
 * Serves TravelEventData entries, each an Id and a Weight, from a static dictionary keyed by Id.
 * While no Lua config name is set, the dictionary is built once from "config/TravelEvent" or from
 * LoadFromContent text. After linkLuaConfig it is filled from Lua, either in full by Load or one
 * key at a time by GetData, with misses remembered. Callers that need every entry should use Load,
 * since GetData in Lua mode only caches the keys it was asked for.
 */
namespace Water.Config
{
    using uSequencer;
    using UnityEngine;
    using System.Collections.Generic;
using GameBase.Util;

    
    public class TravelEventData
    {
        private static List<uint> _emptyDatas = null;
        private static string _luaConfigName = null;
        private static bool loadedFromLua = false;

        /// <summary>
        /// 编号
        /// </summary>
        [CSVElementAttribute("k_Id")]
        public uint Id;
        /// <summary>
        /// 权重
        /// </summary>
        [CSVElementAttribute("i_Weight")]
        public int Weight;

        /// <summary>
        /// Clears the cache, the loaded flag and the miss list, so switching source keeps no stale
        /// entries.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Lua entry fields are read by the names Id and Weight.
        /// </summary>
        private static TravelEventData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new TravelEventData()
            {
                Id = t_.getUIntSelfField("Id"),
                Weight = t_.getIntSelfField("Weight"),
            };
        }

        public static Dictionary<uint,TravelEventData> Load() 
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    // k_Id is the key column, the one bound to Id.
                    _dataDic = CSVUtil.Parse<uint , TravelEventData>("config/TravelEvent", "k_Id");
                }
                return _dataDic;
            }
            
            if(loadedFromLua == false){
                if(_dataDic == null) _dataDic = new Dictionary<uint,TravelEventData>();
                // This merge step runs once per link; entries GetData cached earlier with the same
                // Id are overwritten.
                object tTable_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if (tTable_ != null)
                {
                    LuaInterface.LuaTable t = tTable_ as LuaInterface.LuaTable;
                    foreach (LuaInterface.LuaTable i in t.ListValues)
                    {
                        TravelEventData tTempData = GetDataFromLua(i);
                        _dataDic[tTempData.Id] = tTempData;
                    }
                }
                loadedFromLua = true;
            } 
            return _dataDic;
        }

		public static Dictionary<uint,TravelEventData> LoadFromContent(string content_) 
		{
			if (_dataDic == null)
			{
				// Ignored when the dictionary already exists, and does not check the Lua mode.
				_dataDic = CSVUtil.ParseContent<uint , TravelEventData>(content_, "k_Id");
			}
			return _dataDic;
		}
        
        static Dictionary<uint,TravelEventData> _dataDic = null;
        public static TravelEventData GetData(uint key)
        {
            // In file mode the first lookup loads the CSV.
            if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TravelEventData>();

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
                object tTable_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (tTable_ != null)
                {
                    LuaInterface.LuaTable tTemp = tTable_ as LuaInterface.LuaTable;
                    TravelEventData tTempData = GetDataFromLua(tTemp);
                    // Cached by the entry's Id, which need not equal key.
                    _dataDic[tTempData.Id] = tTempData;
                    return tTempData;
                }
                else
                {
                    if (_emptyDatas == null)
                        _emptyDatas = new List<uint>();
                    // Later requests for this key stop at the miss check above.
                    _emptyDatas.Add(key);
                }
            }

            return null;
        }
        

        public virtual TravelEventData Clone()
        {
            // Shallow copy of two value-type fields, fully independent of the cached entry.
            return MemberwiseClone() as TravelEventData;
        }
    }
}
