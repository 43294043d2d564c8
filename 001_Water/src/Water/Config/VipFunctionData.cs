/*
 * Holds one row mapping a VipFunc_Id to a UseReq string and an ErrorMsg number, with a static
 * cache filled from config/VipFunction, from CSV text, or from a Lua config table once
 * linkLuaConfig names one. GetData is the usual entry point. In CSV mode it loads the file on
 * first use; in Lua mode it queries Lua for each missing key and remembers misses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Water.Config
{
    public class VipFunctionData
    {
        /// <summary>
        /// Keys that Lua returned nothing for; GetData returns null for them without another script
        /// call until linkLuaConfig clears the list.
        /// </summary>
        private static  List<uint>      _emptyDatas;
        private static  String          _luaConfigName = null;
        /// <summary>
        /// Stays true after the first bulk Lua load, even if that load returned nothing, so Load
        /// does not repeat the call.
        /// </summary>
        private static  bool            loadedFromLua = false;
        
        [GameBase.Util.CSVElement("k_VipFunc_Id")]
        public uint VipFunc_Id;

        [GameBase.Util.CSVElement("s_UseReq")]
        public string UseReq;

        [GameBase.Util.CSVElement("i_ErrorMsg")]
        public int ErrorMsg;





        /// <summary>
        /// Changing the source resets every piece of static state together; null goes back to CSV
        /// mode.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {  
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }
        
        private static VipFunctionData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            VipFunctionData data = new VipFunctionData() {
				
					VipFunc_Id = t_.getUIntSelfField("VipFunc_Id"),
				
					UseReq = t_.getStringSelfField("UseReq"),
				
					ErrorMsg = t_.getIntSelfField("ErrorMsg")
				
			    };
            
			return data;
        }
        
        public static System.Collections.Generic.Dictionary<uint, VipFunctionData> Load()
        {
            if (_luaConfigName == null)
            {
                // Parses the CSV only while nothing is cached.
                if (_dataDic == null)
                {
                    _dataDic = GameBase.Util.CSVUtil.Parse<uint, Water.Config.VipFunctionData>("config/VipFunction", "k_VipFunc_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    if (_dataDic == null)
                    {
                        _dataDic = new System.Collections.Generic.Dictionary<uint, Water.Config.VipFunctionData>();
                    }
                    // Rows already fetched singly by GetData stay in the cache, and rows from this
                    // full list overwrite any with the same VipFunc_Id.
                    object resultObject = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName); 
                    if (resultObject != null)
                    {
                        LuaInterface.LuaTable configListTable = resultObject as LuaInterface.LuaTable;
                        IEnumerator enumerator = configListTable.ListValues.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            LuaInterface.LuaTable elementTable = enumerator.Current as LuaInterface.LuaTable;
                            VipFunctionData data = GetDataFromLua(elementTable);
                            _dataDic[data.VipFunc_Id] = data;
                        }
                    }
                    
                    loadedFromLua = true;
                }
            }
            
            return _dataDic;
        }

		/// <summary>
		/// Parses content_ only while no cache exists; once rows are loaded, the text is ignored.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, VipFunctionData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, Water.Config.VipFunctionData>(content_, "k_VipFunc_Id");
			}
			
			return _dataDic;
		}

        private static Dictionary<uint, VipFunctionData> _dataDic = null;
        
        public static VipFunctionData GetData(uint key)
        {
            if (_dataDic == null)
            {
                _dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, Water.Config.VipFunctionData>();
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
                    // The uint key is passed as int, so values above int.MaxValue wrap in an
                    // unchecked context.
                    object resultObject = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key); 
                    if (resultObject != null)
                    {
                        LuaInterface.LuaTable elementTable = resultObject as LuaInterface.LuaTable;
                        VipFunctionData data = GetDataFromLua(elementTable);
                        // Stored under the returned row's VipFunc_Id, not under key.
                        _dataDic[data.VipFunc_Id] = data;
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
		/// Shallow copy that shares the UseReq string with the cached row.
		/// </summary>
		public virtual VipFunctionData Clone()
		{
			return MemberwiseClone() as VipFunctionData;
		}
    }
}
