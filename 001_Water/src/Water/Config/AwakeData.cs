/*
 * Serves records keyed by a uint Id, each holding twenty numbered sets of four int values, from
 * one of two sources. Until linkLuaConfig is given a name, Load and GetData parse the CSV resource
 * "config/Awake" once and answer every lookup from the static dictionary _dataDic. After
 * linkLuaConfig, records come from Lua. Load pulls the whole table through
 * "gameConfig.getConfigTable", while GetData fetches single entries through
 * "gameConfig.getConfigEntry" and remembers keys that came back empty. All state is static and
 * shared by every caller, and linkLuaConfig clears it, so it should run before the first lookup
 * that is meant to use Lua.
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
	public class AwakeData {
	    #region Base framework
	    /// <summary>
	    /// Keys for which the Lua per-entry lookup returned nothing; GetData returns null for them
	    /// without asking Lua again. It stays null until the first such miss and is cleared only by
	    /// linkLuaConfig.
	    /// </summary>
	    private static List<uint> _emptyDatas;
	    /// <summary>
	    /// Null selects the CSV source; a non-null value selects Lua and is passed as the table
	    /// name to both Lua functions.
	    /// </summary>
	    private static string _luaConfigName;
	    /// <summary>
	    /// Set by Load once it has asked Lua for the whole table, whether or not a table came back,
	    /// so later Load calls return the cache without calling Lua until linkLuaConfig resets it.
	    /// </summary>
	    private static bool loadedFromLua;
	    /// <summary>
	    /// Switches the source to Lua under the given name, or back to CSV when it is null, and
	    /// drops the cache, the loaded flag and the empty-key list, so the next Load or GetData
	    /// rebuilds from the new source. Records handed out earlier remain usable objects but are
	    /// no longer in the cache.
	    /// </summary>
	    public static void linkLuaConfig(string luaConfigName_){
	        _luaConfigName = luaConfigName_;
	        _dataDic = null;
	        loadedFromLua = false;
	        _emptyDatas = null;
	    }
	    /// <summary>
	    /// Builds a new record from one Lua row, reading each field by its bare name without the
	    /// "k_" or "i_" prefix the CSV columns carry. A field added to the class but not here stays
	    /// 0 for Lua rows.
	    /// </summary>
	    private static AwakeData GetDataFromLua(LuaTable t_){
	        AwakeData v_AwakeData = new AwakeData();
	        v_AwakeData.Id = t_.getUIntSelfField("Id");
	        v_AwakeData.Awk_Att1 = t_.getIntSelfField("Awk_Att1");
	        v_AwakeData.Awk_PDef1 = t_.getIntSelfField("Awk_PDef1");
	        v_AwakeData.Awk_MDef1 = t_.getIntSelfField("Awk_MDef1");
	        v_AwakeData.Awk_Hp1 = t_.getIntSelfField("Awk_Hp1");
	        v_AwakeData.Awk_Att2 = t_.getIntSelfField("Awk_Att2");
	        v_AwakeData.Awk_PDef2 = t_.getIntSelfField("Awk_PDef2");
	        v_AwakeData.Awk_MDef2 = t_.getIntSelfField("Awk_MDef2");
	        v_AwakeData.Awk_Hp2 = t_.getIntSelfField("Awk_Hp2");
	        v_AwakeData.Awk_Att3 = t_.getIntSelfField("Awk_Att3");
	        v_AwakeData.Awk_PDef3 = t_.getIntSelfField("Awk_PDef3");
	        v_AwakeData.Awk_MDef3 = t_.getIntSelfField("Awk_MDef3");
	        v_AwakeData.Awk_Hp3 = t_.getIntSelfField("Awk_Hp3");
	        v_AwakeData.Awk_Att4 = t_.getIntSelfField("Awk_Att4");
	        v_AwakeData.Awk_PDef4 = t_.getIntSelfField("Awk_PDef4");
	        v_AwakeData.Awk_MDef4 = t_.getIntSelfField("Awk_MDef4");
	        v_AwakeData.Awk_Hp4 = t_.getIntSelfField("Awk_Hp4");
	        v_AwakeData.Awk_Att5 = t_.getIntSelfField("Awk_Att5");
	        v_AwakeData.Awk_PDef5 = t_.getIntSelfField("Awk_PDef5");
	        v_AwakeData.Awk_MDef5 = t_.getIntSelfField("Awk_MDef5");
	        v_AwakeData.Awk_Hp5 = t_.getIntSelfField("Awk_Hp5");
	        v_AwakeData.Awk_Att6 = t_.getIntSelfField("Awk_Att6");
	        v_AwakeData.Awk_PDef6 = t_.getIntSelfField("Awk_PDef6");
	        v_AwakeData.Awk_MDef6 = t_.getIntSelfField("Awk_MDef6");
	        v_AwakeData.Awk_Hp6 = t_.getIntSelfField("Awk_Hp6");
	        v_AwakeData.Awk_Att7 = t_.getIntSelfField("Awk_Att7");
	        v_AwakeData.Awk_PDef7 = t_.getIntSelfField("Awk_PDef7");
	        v_AwakeData.Awk_MDef7 = t_.getIntSelfField("Awk_MDef7");
	        v_AwakeData.Awk_Hp7 = t_.getIntSelfField("Awk_Hp7");
	        v_AwakeData.Awk_Att8 = t_.getIntSelfField("Awk_Att8");
	        v_AwakeData.Awk_PDef8 = t_.getIntSelfField("Awk_PDef8");
	        v_AwakeData.Awk_MDef8 = t_.getIntSelfField("Awk_MDef8");
	        v_AwakeData.Awk_Hp8 = t_.getIntSelfField("Awk_Hp8");
	        v_AwakeData.Awk_Att9 = t_.getIntSelfField("Awk_Att9");
	        v_AwakeData.Awk_PDef9 = t_.getIntSelfField("Awk_PDef9");
	        v_AwakeData.Awk_MDef9 = t_.getIntSelfField("Awk_MDef9");
	        v_AwakeData.Awk_Hp9 = t_.getIntSelfField("Awk_Hp9");
	        v_AwakeData.Awk_Att10 = t_.getIntSelfField("Awk_Att10");
	        v_AwakeData.Awk_PDef10 = t_.getIntSelfField("Awk_PDef10");
	        v_AwakeData.Awk_MDef10 = t_.getIntSelfField("Awk_MDef10");
	        v_AwakeData.Awk_Hp10 = t_.getIntSelfField("Awk_Hp10");
	        v_AwakeData.Awk_Att11 = t_.getIntSelfField("Awk_Att11");
	        v_AwakeData.Awk_PDef11 = t_.getIntSelfField("Awk_PDef11");
	        v_AwakeData.Awk_MDef11 = t_.getIntSelfField("Awk_MDef11");
	        v_AwakeData.Awk_Hp11 = t_.getIntSelfField("Awk_Hp11");
	        v_AwakeData.Awk_Att12 = t_.getIntSelfField("Awk_Att12");
	        v_AwakeData.Awk_PDef12 = t_.getIntSelfField("Awk_PDef12");
	        v_AwakeData.Awk_MDef12 = t_.getIntSelfField("Awk_MDef12");
	        v_AwakeData.Awk_Hp12 = t_.getIntSelfField("Awk_Hp12");
	        v_AwakeData.Awk_Att13 = t_.getIntSelfField("Awk_Att13");
	        v_AwakeData.Awk_PDef13 = t_.getIntSelfField("Awk_PDef13");
	        v_AwakeData.Awk_MDef13 = t_.getIntSelfField("Awk_MDef13");
	        v_AwakeData.Awk_Hp13 = t_.getIntSelfField("Awk_Hp13");
	        v_AwakeData.Awk_Att14 = t_.getIntSelfField("Awk_Att14");
	        v_AwakeData.Awk_PDef14 = t_.getIntSelfField("Awk_PDef14");
	        v_AwakeData.Awk_MDef14 = t_.getIntSelfField("Awk_MDef14");
	        v_AwakeData.Awk_Hp14 = t_.getIntSelfField("Awk_Hp14");
	        v_AwakeData.Awk_Att15 = t_.getIntSelfField("Awk_Att15");
	        v_AwakeData.Awk_PDef15 = t_.getIntSelfField("Awk_PDef15");
	        v_AwakeData.Awk_MDef15 = t_.getIntSelfField("Awk_MDef15");
	        v_AwakeData.Awk_Hp15 = t_.getIntSelfField("Awk_Hp15");
	        v_AwakeData.Awk_Att16 = t_.getIntSelfField("Awk_Att16");
	        v_AwakeData.Awk_PDef16 = t_.getIntSelfField("Awk_PDef16");
	        v_AwakeData.Awk_MDef16 = t_.getIntSelfField("Awk_MDef16");
	        v_AwakeData.Awk_Hp16 = t_.getIntSelfField("Awk_Hp16");
	        v_AwakeData.Awk_Att17 = t_.getIntSelfField("Awk_Att17");
	        v_AwakeData.Awk_PDef17 = t_.getIntSelfField("Awk_PDef17");
	        v_AwakeData.Awk_MDef17 = t_.getIntSelfField("Awk_MDef17");
	        v_AwakeData.Awk_Hp17 = t_.getIntSelfField("Awk_Hp17");
	        v_AwakeData.Awk_Att18 = t_.getIntSelfField("Awk_Att18");
	        v_AwakeData.Awk_PDef18 = t_.getIntSelfField("Awk_PDef18");
	        v_AwakeData.Awk_MDef18 = t_.getIntSelfField("Awk_MDef18");
	        v_AwakeData.Awk_Hp18 = t_.getIntSelfField("Awk_Hp18");
	        v_AwakeData.Awk_Att19 = t_.getIntSelfField("Awk_Att19");
	        v_AwakeData.Awk_PDef19 = t_.getIntSelfField("Awk_PDef19");
	        v_AwakeData.Awk_MDef19 = t_.getIntSelfField("Awk_MDef19");
	        v_AwakeData.Awk_Hp19 = t_.getIntSelfField("Awk_Hp19");
	        v_AwakeData.Awk_Att20 = t_.getIntSelfField("Awk_Att20");
	        v_AwakeData.Awk_PDef20 = t_.getIntSelfField("Awk_PDef20");
	        v_AwakeData.Awk_MDef20 = t_.getIntSelfField("Awk_MDef20");
	        v_AwakeData.Awk_Hp20 = t_.getIntSelfField("Awk_Hp20");
	        return v_AwakeData;
	    }
	    #endregion
	    /// <summary>
	    /// Cache shared by both sources, keyed by Id; null means nothing is loaded yet. In Lua mode
	    /// it can hold a mix of entries fetched one by one in GetData and rows from a later full
	    /// Load.
	    /// </summary>
	    private static Dictionary<uint, AwakeData> _dataDic = null;
	    /// <summary>
	    /// Key column: CSV rows are indexed by this column name in Load and LoadFromContent, and
	    /// Lua rows by the Id read in GetDataFromLua.
	    /// </summary>
	    [CSVElement("k_Id")]
	    public uint Id;
	    /// <summary>
	    /// The rest of the record is twenty numbered sets of Awk_Att, Awk_PDef, Awk_MDef and
	    /// Awk_Hp, each read as an int from the column with the "i_" prefix or from the Lua field
	    /// without it.
	    /// </summary>
	    [CSVElement("i_Awk_Att1")]
	    public int Awk_Att1;
	    [CSVElement("i_Awk_PDef1")]
	    public int Awk_PDef1;
	    [CSVElement("i_Awk_MDef1")]
	    public int Awk_MDef1;
	    [CSVElement("i_Awk_Hp1")]
	    public int Awk_Hp1;
	    [CSVElement("i_Awk_Att2")]
	    public int Awk_Att2;
	    [CSVElement("i_Awk_PDef2")]
	    public int Awk_PDef2;
	    [CSVElement("i_Awk_MDef2")]
	    public int Awk_MDef2;
	    [CSVElement("i_Awk_Hp2")]
	    public int Awk_Hp2;
	    [CSVElement("i_Awk_Att3")]
	    public int Awk_Att3;
	    [CSVElement("i_Awk_PDef3")]
	    public int Awk_PDef3;
	    [CSVElement("i_Awk_MDef3")]
	    public int Awk_MDef3;
	    [CSVElement("i_Awk_Hp3")]
	    public int Awk_Hp3;
	    [CSVElement("i_Awk_Att4")]
	    public int Awk_Att4;
	    [CSVElement("i_Awk_PDef4")]
	    public int Awk_PDef4;
	    [CSVElement("i_Awk_MDef4")]
	    public int Awk_MDef4;
	    [CSVElement("i_Awk_Hp4")]
	    public int Awk_Hp4;
	    [CSVElement("i_Awk_Att5")]
	    public int Awk_Att5;
	    [CSVElement("i_Awk_PDef5")]
	    public int Awk_PDef5;
	    [CSVElement("i_Awk_MDef5")]
	    public int Awk_MDef5;
	    [CSVElement("i_Awk_Hp5")]
	    public int Awk_Hp5;
	    [CSVElement("i_Awk_Att6")]
	    public int Awk_Att6;
	    [CSVElement("i_Awk_PDef6")]
	    public int Awk_PDef6;
	    [CSVElement("i_Awk_MDef6")]
	    public int Awk_MDef6;
	    [CSVElement("i_Awk_Hp6")]
	    public int Awk_Hp6;
	    [CSVElement("i_Awk_Att7")]
	    public int Awk_Att7;
	    [CSVElement("i_Awk_PDef7")]
	    public int Awk_PDef7;
	    [CSVElement("i_Awk_MDef7")]
	    public int Awk_MDef7;
	    [CSVElement("i_Awk_Hp7")]
	    public int Awk_Hp7;
	    [CSVElement("i_Awk_Att8")]
	    public int Awk_Att8;
	    [CSVElement("i_Awk_PDef8")]
	    public int Awk_PDef8;
	    [CSVElement("i_Awk_MDef8")]
	    public int Awk_MDef8;
	    [CSVElement("i_Awk_Hp8")]
	    public int Awk_Hp8;
	    [CSVElement("i_Awk_Att9")]
	    public int Awk_Att9;
	    [CSVElement("i_Awk_PDef9")]
	    public int Awk_PDef9;
	    [CSVElement("i_Awk_MDef9")]
	    public int Awk_MDef9;
	    [CSVElement("i_Awk_Hp9")]
	    public int Awk_Hp9;
	    [CSVElement("i_Awk_Att10")]
	    public int Awk_Att10;
	    [CSVElement("i_Awk_PDef10")]
	    public int Awk_PDef10;
	    [CSVElement("i_Awk_MDef10")]
	    public int Awk_MDef10;
	    [CSVElement("i_Awk_Hp10")]
	    public int Awk_Hp10;
	    [CSVElement("i_Awk_Att11")]
	    public int Awk_Att11;
	    [CSVElement("i_Awk_PDef11")]
	    public int Awk_PDef11;
	    [CSVElement("i_Awk_MDef11")]
	    public int Awk_MDef11;
	    [CSVElement("i_Awk_Hp11")]
	    public int Awk_Hp11;
	    [CSVElement("i_Awk_Att12")]
	    public int Awk_Att12;
	    [CSVElement("i_Awk_PDef12")]
	    public int Awk_PDef12;
	    [CSVElement("i_Awk_MDef12")]
	    public int Awk_MDef12;
	    [CSVElement("i_Awk_Hp12")]
	    public int Awk_Hp12;
	    [CSVElement("i_Awk_Att13")]
	    public int Awk_Att13;
	    [CSVElement("i_Awk_PDef13")]
	    public int Awk_PDef13;
	    [CSVElement("i_Awk_MDef13")]
	    public int Awk_MDef13;
	    [CSVElement("i_Awk_Hp13")]
	    public int Awk_Hp13;
	    [CSVElement("i_Awk_Att14")]
	    public int Awk_Att14;
	    [CSVElement("i_Awk_PDef14")]
	    public int Awk_PDef14;
	    [CSVElement("i_Awk_MDef14")]
	    public int Awk_MDef14;
	    [CSVElement("i_Awk_Hp14")]
	    public int Awk_Hp14;
	    [CSVElement("i_Awk_Att15")]
	    public int Awk_Att15;
	    [CSVElement("i_Awk_PDef15")]
	    public int Awk_PDef15;
	    [CSVElement("i_Awk_MDef15")]
	    public int Awk_MDef15;
	    [CSVElement("i_Awk_Hp15")]
	    public int Awk_Hp15;
	    [CSVElement("i_Awk_Att16")]
	    public int Awk_Att16;
	    [CSVElement("i_Awk_PDef16")]
	    public int Awk_PDef16;
	    [CSVElement("i_Awk_MDef16")]
	    public int Awk_MDef16;
	    [CSVElement("i_Awk_Hp16")]
	    public int Awk_Hp16;
	    [CSVElement("i_Awk_Att17")]
	    public int Awk_Att17;
	    [CSVElement("i_Awk_PDef17")]
	    public int Awk_PDef17;
	    [CSVElement("i_Awk_MDef17")]
	    public int Awk_MDef17;
	    [CSVElement("i_Awk_Hp17")]
	    public int Awk_Hp17;
	    [CSVElement("i_Awk_Att18")]
	    public int Awk_Att18;
	    [CSVElement("i_Awk_PDef18")]
	    public int Awk_PDef18;
	    [CSVElement("i_Awk_MDef18")]
	    public int Awk_MDef18;
	    [CSVElement("i_Awk_Hp18")]
	    public int Awk_Hp18;
	    [CSVElement("i_Awk_Att19")]
	    public int Awk_Att19;
	    [CSVElement("i_Awk_PDef19")]
	    public int Awk_PDef19;
	    [CSVElement("i_Awk_MDef19")]
	    public int Awk_MDef19;
	    [CSVElement("i_Awk_Hp19")]
	    public int Awk_Hp19;
	    [CSVElement("i_Awk_Att20")]
	    public int Awk_Att20;
	    [CSVElement("i_Awk_PDef20")]
	    public int Awk_PDef20;
	    [CSVElement("i_Awk_MDef20")]
	    public int Awk_MDef20;
	    [CSVElement("i_Awk_Hp20")]
	    public int Awk_Hp20;
	
	    public AwakeData() {
	    }
	    
	    /// <summary>
	    /// Returns the whole cache, filling it on the first call from whichever source is active.
	    /// </summary>
	    public static Dictionary<uint, AwakeData> Load() {
	        // CSV mode parses the file only while the cache is empty; once it is filled, even by
	        // LoadFromContent, the same dictionary is returned and the file is not read again.
	        if (_luaConfigName == null) {
	            if (_dataDic == null) {
	                _dataDic = CSVUtil.Parse<uint, AwakeData>("config/Awake", "k_Id");
	            }
	        } else if (!loadedFromLua){
	            if (_dataDic == null) {
	                _dataDic = new Dictionary<uint, AwakeData>();
	            }
	            object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName);
	            if (obj != null){
	                LuaTable t_ = obj as LuaTable;
	    			// Rows are keyed by their own Id; if two rows share an Id, the later one in
	    			// ListValues wins.
	    			foreach (LuaTable t2_ in t_.ListValues)
	    			{
	    				AwakeData v_AwakeData = GetDataFromLua(t2_);
	    				_dataDic[v_AwakeData.Id] = v_AwakeData;
	    			}
	            }
	            // Set even when Lua returned null, so a missing table is not requested again and
	            // Load keeps returning the possibly empty dictionary.
	            loadedFromLua = true;
	        }
	        return _dataDic;
	    }
	    
	    /// <summary>
	    /// Parses caller-supplied CSV text into the cache, but only when the cache is empty;
	    /// otherwise content_ is ignored and the existing dictionary is returned. The source is not
	    /// changed, so in Lua mode a later Load still merges the Lua table on top.
	    /// </summary>
	    public static Dictionary<uint, AwakeData> LoadFromContent(string content_) {
	        if (_dataDic == null) {
	            _dataDic = CSVUtil.ParseContent<uint, AwakeData>(content_, "k_Id");
	        }
	        return _dataDic;
	    }
	    
	    public static AwakeData GetData(uint key) {
	        // On a cold cache, CSV mode loads the whole file, while Lua mode starts empty and
	        // fetches entries one at a time below. loadedFromLua is not set here, so a later Load
	        // still pulls the full table.
	        if (_dataDic == null) {
	            _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, AwakeData>();
	        }
	        if (_dataDic.ContainsKey(key)) {
	            return _dataDic[key];
	        }else if(_emptyDatas!=null && _emptyDatas.Contains(key)){
	            return null;
	        }else if(_luaConfigName != null){
	            // Every key that is neither cached nor known empty costs one Lua call, even after
	            // a full Load. The uint key is cast to int, so in the default unchecked context
	            // keys above 2147483647 arrive negative; for example, 4294967295 becomes -1.
	            object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName,(int)key);
	            if (obj != null) {
	                LuaTable t_ = obj as LuaTable;
	                AwakeData v_AwakeData = GetDataFromLua(t_);
	                // Stored under the Id read from the returned row, not under key; if the two
	                // differ, the next GetData for the same key misses the cache and calls Lua
	                // again.
	                _dataDic[v_AwakeData.Id] = v_AwakeData;
	                return v_AwakeData;
	            }else{
	                if(_emptyDatas == null)
	                    _emptyDatas = new List<uint>();
	                // Each missing key is added once, because listed keys return earlier, and it
	                // stays listed until linkLuaConfig.
	                _emptyDatas.Add(key);
	            }
	        }
	        return null;
	    }
	    
	    /// <summary>
	    /// Shallow copy; every field here is a value type, so the copy can be changed without
	    /// touching the cached record.
	    /// </summary>
	    public virtual AwakeData Clone()
	    {
	        return this.MemberwiseClone() as AwakeData;
	    }
	}

}
