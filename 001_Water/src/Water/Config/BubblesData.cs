/*
 * Serves records from the CSV resource "config/Bubbles" or, after linkLuaConfig, from a named Lua
 * table, through a static cache keyed by Content_Id rather than by the id field. Load,
 * LoadFromContent and GetData share that cache and the empty-key list. Lua rows are fetched in
 * full once by Load or one key at a time by GetData. Content is the one member with its own setter
 * logic.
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
	public class BubblesData {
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
	    private static BubblesData GetDataFromLua(LuaTable t_){
	        BubblesData v_BubblesData = new BubblesData();
	        v_BubblesData.id = t_.getIntSelfField("id");
	        v_BubblesData.Content_Id = t_.getUIntSelfField("Content_Id");
	        v_BubblesData.GroupId = t_.getIntSelfField("GroupId");
	        // Writes the backing field directly, so Lua text bypasses the Content setter and its
	        // TextData lookup and is stored as given.
	        v_BubblesData._Content = t_.getStringSelfField("Content");
	        v_BubblesData.Weight = t_.getIntSelfField("Weight");
	        return v_BubblesData;
	    }
	    #endregion
	    private static Dictionary<uint, BubblesData> _dataDic = null;
	    [CSVElement("i_id")]
	    public int id;
	    [CSVElement("k_Content_Id")]
	    public uint Content_Id;
	    [CSVElement("i_GroupId")]
	    public int GroupId;
	    /// <summary>
	    /// Holds resolved text. Setting Content with a non-empty value stores
	    /// TextData.GetData(value).Name, not the value itself; null or empty becomes string.Empty.
	    /// </summary>
	    private string _Content;
	    [CSVElement("Text_t_Content")]
	    public string Content {
	        get { return _Content; }
	        set { _Content = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
	    }
	    [CSVElement("i_Weight")]
	    public int Weight;
	
	    public BubblesData() {
	    }
	    
	    public static Dictionary<uint, BubblesData> Load() {
	        if (_luaConfigName == null) {
	            if (_dataDic == null) {
	                // Keyed by the k_Content_Id column; id is an ordinary field and plays no part
	                // in lookups.
	                _dataDic = CSVUtil.Parse<uint, BubblesData>("config/Bubbles", "k_Content_Id");
	            }
	        } else if (!loadedFromLua){
	            if (_dataDic == null) {
	                _dataDic = new Dictionary<uint, BubblesData>();
	            }
	            object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName);
	            if (obj != null){
	                LuaTable t_ = obj as LuaTable;
	    			foreach (LuaTable t2_ in t_.ListValues)
	    			{
	    				BubblesData v_BubblesData = GetDataFromLua(t2_);
	    				// Rows with the same Content_Id overwrite one another, so the last one in
	    				// ListValues is kept.
	    				_dataDic[v_BubblesData.Content_Id] = v_BubblesData;
	    			}
	            }
	            loadedFromLua = true;
	        }
	        return _dataDic;
	    }
	    
	    public static Dictionary<uint, BubblesData> LoadFromContent(string content_) {
	        if (_dataDic == null) {
	            _dataDic = CSVUtil.ParseContent<uint, BubblesData>(content_, "k_Content_Id");
	        }
	        return _dataDic;
	    }
	    
	    public static BubblesData GetData(uint key) {
	        if (_dataDic == null) {
	            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, BubblesData>();
	        }
	        if (_dataDic.ContainsKey(key)) {
	            return _dataDic[key];
	        }else if(_emptyDatas!=null && _emptyDatas.Contains(key)){
	            return null;
	        }else if(_luaConfigName != null){
	            object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName,(int)key);
	            if (obj != null) {
	                LuaTable t_ = obj as LuaTable;
	                BubblesData v_BubblesData = GetDataFromLua(t_);
	                // Cached under the row's Content_Id, so later calls hit the cache only when
	                // that matches the requested key.
	                _dataDic[v_BubblesData.Content_Id] = v_BubblesData;
	                return v_BubblesData;
	            }else{
	                if(_emptyDatas == null)
	                    _emptyDatas = new List<uint>();
	                // Recorded once per missing key and cleared only by linkLuaConfig.
	                _emptyDatas.Add(key);
	            }
	        }
	        return null;
	    }
	    
	    public virtual BubblesData Clone()
	    {
	        // Shallow copy; Content is an immutable string and the other fields are value types,
	        // so edits to a clone do not reach the cached record.
	        return this.MemberwiseClone() as BubblesData;
	    }
	}

}
