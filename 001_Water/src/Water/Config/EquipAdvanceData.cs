/*
 * Serves records keyed by uint Id, each holding the int fields Level, ReqColor, one
 * ReqItem1/ItemNum1 pair, DrawingNum, ReqMoney, AdvVar and AdvPropNum. They come from the CSV
 * resource "config/EquipAdvance" or, after linkLuaConfig, from a named Lua table. The static
 * _dataDic caches rows for Load, LoadFromContent and GetData alike. In Lua mode, Load fetches the
 * full table once, while GetData fetches missing rows one by one and remembers keys for which Lua
 * had no row.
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
	public class EquipAdvanceData {
	    #region Base framework
	    private static List<uint> _emptyDatas;
	    private static string _luaConfigName;
	    private static bool loadedFromLua;
	    /// <summary>
	    /// Call this before lookups. It sets the source and empties the cache, the loaded flag and
	    /// the empty-key list, so rows are fetched again from the new source.
	    /// </summary>
	    public static void linkLuaConfig(string luaConfigName_){
	        _luaConfigName = luaConfigName_;
	        _dataDic = null;
	        loadedFromLua = false;
	        _emptyDatas = null;
	    }
	    /// <summary>
	    /// Lua fields use the bare names; a field added to the class and given a CSVElement but not
	    /// read here stays 0 for Lua rows.
	    /// </summary>
	    private static EquipAdvanceData GetDataFromLua(LuaTable t_){
	        EquipAdvanceData v_EquipAdvanceData = new EquipAdvanceData();
	        v_EquipAdvanceData.Id = t_.getUIntSelfField("Id");
	        v_EquipAdvanceData.Level = t_.getIntSelfField("Level");
	        v_EquipAdvanceData.ReqColor = t_.getIntSelfField("ReqColor");
	        v_EquipAdvanceData.ReqItem1 = t_.getIntSelfField("ReqItem1");
	        v_EquipAdvanceData.ItemNum1 = t_.getIntSelfField("ItemNum1");
	        v_EquipAdvanceData.DrawingNum = t_.getIntSelfField("DrawingNum");
	        v_EquipAdvanceData.ReqMoney = t_.getIntSelfField("ReqMoney");
	        v_EquipAdvanceData.AdvVar = t_.getIntSelfField("AdvVar");
	        v_EquipAdvanceData.AdvPropNum = t_.getIntSelfField("AdvPropNum");
	        return v_EquipAdvanceData;
	    }
	    #endregion
	    private static Dictionary<uint, EquipAdvanceData> _dataDic = null;
	    [CSVElement("k_Id")]
	    public uint Id;
	    [CSVElement("i_Level")]
	    public int Level;
	    [CSVElement("i_ReqColor")]
	    public int ReqColor;
	    [CSVElement("i_ReqItem1")]
	    public int ReqItem1;
	    [CSVElement("i_ItemNum1")]
	    public int ItemNum1;
	    [CSVElement("i_DrawingNum")]
	    public int DrawingNum;
	    [CSVElement("i_ReqMoney")]
	    public int ReqMoney;
	    [CSVElement("i_AdvVar")]
	    public int AdvVar;
	    [CSVElement("i_AdvPropNum")]
	    public int AdvPropNum;
	
	    public EquipAdvanceData() {
	    }
	    
	    public static Dictionary<uint, EquipAdvanceData> Load() {
	        if (_luaConfigName == null) {
	            if (_dataDic == null) {
	                _dataDic = CSVUtil.Parse<uint, EquipAdvanceData>("config/EquipAdvance", "k_Id");
	            }
	        } else if (!loadedFromLua){
	            if (_dataDic == null) {
	                _dataDic = new Dictionary<uint, EquipAdvanceData>();
	            }
	            // Runs once per linkLuaConfig, even if Lua returns null; rows overwrite any
	            // same-Id entries GetData already cached.
	            object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName);
	            if (obj != null){
	                LuaTable t_ = obj as LuaTable;
	    			foreach (LuaTable t2_ in t_.ListValues)
	    			{
	    				EquipAdvanceData v_EquipAdvanceData = GetDataFromLua(t2_);
	    				_dataDic[v_EquipAdvanceData.Id] = v_EquipAdvanceData;
	    			}
	            }
	            loadedFromLua = true;
	        }
	        return _dataDic;
	    }
	    
	    public static Dictionary<uint, EquipAdvanceData> LoadFromContent(string content_) {
	        // Ignores content_ whenever the cache already holds rows from any source.
	        if (_dataDic == null) {
	            _dataDic = CSVUtil.ParseContent<uint, EquipAdvanceData>(content_, "k_Id");
	        }
	        return _dataDic;
	    }
	    
	    public static EquipAdvanceData GetData(uint key) {
	        if (_dataDic == null) {
	            // CSV mode fills the whole cache here, while Lua mode starts empty and relies on
	            // the per-key call below.
	            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, EquipAdvanceData>();
	        }
	        if (_dataDic.ContainsKey(key)) {
	            return _dataDic[key];
	        }else if(_emptyDatas!=null && _emptyDatas.Contains(key)){
	            return null;
	        }else if(_luaConfigName != null){
	            // Each uncached key costs one Lua call, even after Load; the key is cast to int on
	            // the way.
	            object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName,(int)key);
	            if (obj != null) {
	                LuaTable t_ = obj as LuaTable;
	                EquipAdvanceData v_EquipAdvanceData = GetDataFromLua(t_);
	                // Cached under the returned row's Id, which a later lookup must match to hit
	                // the cache.
	                _dataDic[v_EquipAdvanceData.Id] = v_EquipAdvanceData;
	                return v_EquipAdvanceData;
	            }else{
	                if(_emptyDatas == null)
	                    _emptyDatas = new List<uint>();
	                // A key is listed once, since listed keys return earlier, and stays listed
	                // until linkLuaConfig.
	                _emptyDatas.Add(key);
	            }
	        }
	        return null;
	    }
	    
	    public virtual EquipAdvanceData Clone()
	    {
	        // Shallow copy; every field is a value type, so the clone is independent of the cached
	        // record.
	        return this.MemberwiseClone() as EquipAdvanceData;
	    }
	}

}
