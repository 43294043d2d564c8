/*
 * Serves records keyed by uint Id, with int Type and ReqNum and the string fields AwardType,
 * AwardId and AwardNum. They come from "config/PointAward" or, after linkLuaConfig, from a named
 * Lua table, through one static cache. The CSV is parsed once, the Lua table is loaded once by
 * Load, and GetData fetches single Lua rows and remembers missing keys.
 */
using System;
using System.Collections.Generic;
using GameBase;
using Framework_UX;
using UnityEngine;
using GameBase.Util;
using LuaInterface;
namespace Water.Config
{
	public class PointAwardData {
	    #region Base framework
	    private static List<uint> _emptyDatas;
	    private static string _luaConfigName;
	    private static bool loadedFromLua;
	    public static void linkLuaConfig(string luaConfigName_){
	        _luaConfigName = luaConfigName_;
	        _dataDic = null;
	        loadedFromLua = false;
	        _emptyDatas = null;
	    }
	    private static PointAwardData GetDataFromLua(LuaTable t_){
	        PointAwardData v_PointAwardData = new PointAwardData();
	        v_PointAwardData.Id = t_.getUIntSelfField("Id");
	        v_PointAwardData.Type = t_.getIntSelfField("Type");
	        v_PointAwardData.ReqNum = t_.getIntSelfField("ReqNum");
	        // The three Award fields are read and kept as raw strings; nothing in this class
	        // splits or converts them.
	        v_PointAwardData.AwardType = t_.getStringSelfField("AwardType");
	        v_PointAwardData.AwardId = t_.getStringSelfField("AwardId");
	        v_PointAwardData.AwardNum = t_.getStringSelfField("AwardNum");
	        return v_PointAwardData;
	    }
	    #endregion
	    private static Dictionary<uint, PointAwardData> _dataDic = null;
	    [CSVElement("k_Id")]
	    public uint Id;
	    [CSVElement("i_Type")]
	    public int Type;
	    [CSVElement("i_ReqNum")]
	    public int ReqNum;
	    [CSVElement("s_AwardType")]
	    public string AwardType;
	    [CSVElement("s_AwardId")]
	    public string AwardId;
	    [CSVElement("s_AwardNum")]
	    public string AwardNum;
	
	    public PointAwardData() {
	    }
	    
	    public static Dictionary<uint, PointAwardData> Load() {
	        if (_luaConfigName == null) {
	            if (_dataDic == null) {
	                // CSV mode never sets loadedFromLua; the null check alone keeps the file from
	                // being parsed twice.
	                _dataDic = CSVUtil.Parse<uint, PointAwardData>("config/PointAward", "k_Id");
	            }
	        } else if (!loadedFromLua){
	            // Reuses a dictionary GetData may already have started, so earlier single fetches
	            // are kept.
	            if (_dataDic == null) {
	                _dataDic = new Dictionary<uint, PointAwardData>();
	            }
	            object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName);
	            if (obj != null){
	                LuaTable t_ = obj as LuaTable;
	    			foreach (LuaTable t2_ in t_.ListValues)
	    			{
	    				PointAwardData v_PointAwardData = GetDataFromLua(t2_);
	    				_dataDic[v_PointAwardData.Id] = v_PointAwardData;
	    			}
	            }
	            loadedFromLua = true;
	        }
	        return _dataDic;
	    }
	    
	    public static Dictionary<uint, PointAwardData> LoadFromContent(string content_) {
	        // Ignores content_ whenever the cache already holds data from any source.
	        if (_dataDic == null) {
	            _dataDic = CSVUtil.ParseContent<uint, PointAwardData>(content_, "k_Id");
	        }
	        return _dataDic;
	    }
	    
	    public static PointAwardData GetData(uint key) {
	        if (_dataDic == null) {
	            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, PointAwardData>();
	        }
	        // Checked before the empty-key list, so a key once recorded as empty is still served
	        // if a later Load added it.
	        if (_dataDic.ContainsKey(key)) {
	            return _dataDic[key];
	        }else if(_emptyDatas!=null && _emptyDatas.Contains(key)){
	            return null;
	        }else if(_luaConfigName != null){
	            // The key is cast to int for the Lua call, and the row is cached under the Id it
	            // returns.
	            object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName,(int)key);
	            if (obj != null) {
	                LuaTable t_ = obj as LuaTable;
	                PointAwardData v_PointAwardData = GetDataFromLua(t_);
	                _dataDic[v_PointAwardData.Id] = v_PointAwardData;
	                return v_PointAwardData;
	            }else{
	                if(_emptyDatas == null)
	                    _emptyDatas = new List<uint>();
	                _emptyDatas.Add(key);
	            }
	        }
	        return null;
	    }
	    
	    public virtual PointAwardData Clone()
	    {
	        // Shallow copy; the string fields share the cached strings, which is harmless because
	        // strings are immutable, and reassigning a field on the clone leaves the cached record
	        // unchanged.
	        return this.MemberwiseClone() as PointAwardData;
	    }
	}

}
