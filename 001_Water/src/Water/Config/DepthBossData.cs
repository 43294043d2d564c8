/*
 * Holds one row of boss configuration per id and caches all rows in a static dictionary keyed by
 * Boss_Id. Rows come from the CSV asset config/DepthBoss until linkLuaConfig names a Lua config;
 * after that they come from gameConfig Lua functions. Each linkLuaConfig call drops the cache, the
 * loaded flag and the recorded misses, so the next Load or GetData call rebuilds from the selected
 * source. Load fills the cache in bulk. GetData reads the cache and, in Lua mode, fetches missing
 * entries one at a time.
 */
using System.Collections.Generic;
using System;
using GameBase.Util;
using LuaInterface;

namespace Water.Config {
	public class DepthBossData
	{
		/// <summary>
		/// Keys that Lua reported as absent. GetData returns null for them without calling Lua
		/// again, and only linkLuaConfig clears the list.
		/// </summary>
		private static List<uint> _emptyDatas;

		/// <summary>
		/// Null selects the CSV source; any other value is the config name passed to the gameConfig
		/// Lua functions.
		/// </summary>
		private static string _luaConfigName;
		/// <summary>
		/// Set once Load has pulled the whole Lua table since the last link; GetData's single-entry
		/// fetches never set it.
		/// </summary>
		private static bool loadedFromLua = false;

		[CSVElement("i_Id")]
		public int Id;
		
		/// <summary>
		/// The k_ column is the one CSVUtil keys the dictionary by, matching the Boss_Id that Load
		/// and GetData index with; Id is not used as a key.
		/// </summary>
		[CSVElement("k_Boss_Id")]
		public uint Boss_Id;
		
		private string _Name;
		/// <summary>
		/// A non-empty value is treated as a text key and replaced by that TextData entry's Name;
		/// null or empty becomes string.Empty.
		/// </summary>
		[CSVElement("Text_t_Name")]
		public string Name {
			get { return _Name; }
			set { _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}
		
		[CSVElement("i_model")]
		public int model;
		
		[CSVElement("i_Stage_Id")]
		public int Stage_Id;
		
		[CSVElement("i_Cost")]
		public int Cost;
		
		private string _Desc;
		[CSVElement("Text_t_Desc")]
		public string Desc {
			get { return _Desc; }
			set { _Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}
		
		[CSVElement("i_gs")]
		public int gs;
		
		[CSVElement("i_DifficultyId")]
		public int DifficultyId;
		
		[CSVElement("i_Prev_Boss")]
		public int Prev_Boss;
		
		[CSVElement("i_Unlock_Stage")]
		public int Unlock_Stage;
		
		[CSVElement("i_ReqLevel")]
		public int ReqLevel;
		
		[CSVElement("i_ReqWorldTree")]
		public int ReqWorldTree;
		
		[CSVElement("s_Drop_Box1")]
		public string Drop_Box1;
		
		[CSVElement("s_Drop_Box2")]
		public string Drop_Box2;
		
		[CSVElement("s_Drop_Box3")]
		public string Drop_Box3;
		
		[CSVElement("s_Drop_Box4")]
		public string Drop_Box4;
		
		[CSVElement("s_DropBox")]
		public string DropBox;
		
		[CSVElement("i_DropRate1")]
		public int DropRate1;
		
		[CSVElement("i_DropRate2")]
		public int DropRate2;
		
		/// <summary>
		/// Passing null returns to CSV mode. Either way the cache is discarded, so entries fetched
		/// under the previous name are not kept.
		/// </summary>
		public static void linkLuaConfig ( string luaConfigName_ ) {
			_luaConfigName = luaConfigName_;
			
			_dataDic = null;
			
			loadedFromLua = false;
			
			_emptyDatas = null;
		}

		/// <summary>
		/// Name and Desc are written to their backing fields, so Lua strings are stored as given
		/// and skip the TextData lookup done by the setters.
		/// </summary>
		private static DepthBossData GetDataFromLua(LuaTable t_) {
			DepthBossData _tmpData = new DepthBossData();
			_tmpData.Id = t_.getIntSelfField("Id");
			_tmpData.Boss_Id = t_.getUIntSelfField("Boss_Id");
			_tmpData._Name = t_.getStringSelfField("Name");
			_tmpData.model = t_.getIntSelfField("model");
			_tmpData.Stage_Id = t_.getIntSelfField("Stage_Id");
			_tmpData.Cost = t_.getIntSelfField("Cost");
			_tmpData._Desc = t_.getStringSelfField("Desc");
			_tmpData.gs = t_.getIntSelfField("gs");
			_tmpData.DifficultyId = t_.getIntSelfField("DifficultyId");
			_tmpData.Prev_Boss = t_.getIntSelfField("Prev_Boss");
			_tmpData.Unlock_Stage = t_.getIntSelfField("Unlock_Stage");
			_tmpData.ReqLevel = t_.getIntSelfField("ReqLevel");
			_tmpData.ReqWorldTree = t_.getIntSelfField("ReqWorldTree");
			_tmpData.Drop_Box1 = t_.getStringSelfField("Drop_Box1");
			_tmpData.Drop_Box2 = t_.getStringSelfField("Drop_Box2");
			_tmpData.Drop_Box3 = t_.getStringSelfField("Drop_Box3");
			_tmpData.Drop_Box4 = t_.getStringSelfField("Drop_Box4");
			_tmpData.DropBox = t_.getStringSelfField("DropBox");
			_tmpData.DropRate1 = t_.getIntSelfField("DropRate1");
			_tmpData.DropRate2 = t_.getIntSelfField("DropRate2");
			return _tmpData;
		}

		/// <summary>
		/// In CSV mode the file is parsed once and the same dictionary is returned afterwards. In
		/// Lua mode the full table is read once per link, added to any entries GetData already
		/// fetched; if two rows share a Boss_Id, the last one read wins.
		/// </summary>
		public static Dictionary<uint, DepthBossData> Load() {
			if(_luaConfigName==null) {
				if(_dataDic==null) {
					_dataDic = CSVUtil.Parse<uint, DepthBossData>("config/DepthBoss", "k_Boss_Id");
				}
			}else {
				if(!loadedFromLua) {
					if(_dataDic==null) {
						_dataDic = new Dictionary<uint, DepthBossData>();
					}
					object _retVal = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName);
					if(_retVal!=null) {
						LuaTable _table = _retVal as LuaTable;
						foreach(LuaTable _tmpTable in _table.ListValues) {
							DepthBossData _tmpTmpData = GetDataFromLua(_tmpTable);
							_dataDic[_tmpTmpData.Boss_Id] = _tmpTmpData;
						}
					}
					// Set even when Lua returned null, so a missing table leaves the cache as it
					// is and is not asked for again until linkLuaConfig.
					loadedFromLua = true;
				}
			}
			return _dataDic;
		}
		
		/// <summary>
		/// Parses only while no cache exists; if CSV, Lua or an earlier call already built one,
		/// content_ is ignored and that cache is returned.
		/// </summary>
		public static Dictionary<uint, DepthBossData> LoadFromContent(string content_) {
			if(_dataDic==null) {
				_dataDic = CSVUtil.ParseContent<uint, DepthBossData>(content_, "k_Boss_Id");
			}
			return _dataDic;
		}
		
		/// <summary>
		/// In Lua mode the first lookup starts from an empty dictionary rather than the full table.
		/// The dictionary is checked before the miss list, so a key that was recorded as missing
		/// and later added by Load is still found.
		/// </summary>
		public static DepthBossData GetData(uint key) {
			if(_dataDic == null) {
				// Without a Lua config, the first lookup loads the CSV.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, DepthBossData>();
			}
			if(_dataDic.ContainsKey(key)) {
				return _dataDic[key];
			} else {
				if(_emptyDatas != null && _emptyDatas.Contains(key)) {
					return null;
				}
				
				if(_luaConfigName != null) {
					// The key is cast to int, so ids above int.MaxValue reach Lua as negatives;
					// for example, 4294967295 becomes -1.
					object _retVal = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName, (int)key);
					if(_retVal!=null) {
						LuaTable _table = _retVal as LuaTable;
						DepthBossData _tmpData = GetDataFromLua(_table);
						// Stored under the Boss_Id read from the returned entry, which is the
						// field later lookups match against.
						_dataDic[_tmpData.Boss_Id] = _tmpData;
						return _tmpData;
					}else {
						if(_emptyDatas == null) {
							_emptyDatas = new List<uint>();
						}
						_emptyDatas.Add(key);
					}
				}
				
			}
			return null;
		}

		/// <summary>
		/// Shared by Load, LoadFromContent and GetData; null means nothing has been built since the
		/// last link.
		/// </summary>
		private static Dictionary<uint, DepthBossData>  _dataDic = null;  

		/// <summary>
		/// A shallow copy. Every field is a value type or a string, so reassigning fields on the
		/// copy leaves the cached row unchanged.
		/// </summary>
		public virtual DepthBossData Clone()
		{
			return MemberwiseClone() as DepthBossData;
		}
	}

}
