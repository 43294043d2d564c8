/*
 * Holds union mission star rows, each with a star number, weight and reward-style amounts, cached
 * statically by Star_Id. Without a Lua config the rows come from config/UnionMissionStar. After
 * linkLuaConfig they come from Lua: Load reads the whole table, and GetData fetches single ids and
 * remembers the ones Lua lacks. linkLuaConfig clears the cache, loaded flag and miss list
 * together, so a new source always starts empty.
 */
using System.Collections.Generic;
using System;
using GameBase.Util;
using LuaInterface;

namespace Water.Config {
	public class UnionMissionStarData
	{
		/// <summary>
		/// Ids Lua returned null for since the last link; GetData checks it before calling Lua
		/// again.
		/// </summary>
		private static List<uint> _emptyDatas;

		/// <summary>
		/// Null selects CSV; otherwise this is the config name passed to the Lua lookups.
		/// </summary>
		private static string _luaConfigName;
		private static bool loadedFromLua = false;

		/// <summary>
		/// The only key: this row type has no separate Id column, and the cache is indexed by this
		/// value.
		/// </summary>
		[CSVElement("k_Star_Id")]
		public uint Star_Id;
		
		[CSVElement("i_StarNum")]
		public int StarNum;
		
		[CSVElement("i_Weight")]
		public int Weight;
		
		[CSVElement("i_Gold")]
		public int Gold;
		
		[CSVElement("i_UnionGrow")]
		public int UnionGrow;
		
		[CSVElement("i_UnionFund")]
		public int UnionFund;
		
		[CSVElement("i_Quality")]
		public int Quality;
		
		[CSVElement("i_Contribute")]
		public int Contribute;
		
		/// <summary>
		/// Drops cached rows and recorded misses, so the next access rebuilds from the newly
		/// selected source.
		/// </summary>
		public static void linkLuaConfig ( string luaConfigName_ ) {
			_luaConfigName = luaConfigName_;
			
			_dataDic = null;
			
			loadedFromLua = false;
			
			_emptyDatas = null;
		}

		/// <summary>
		/// Reads each field by name with the getter for its type; this row has no text fields to
		/// translate.
		/// </summary>
		private static UnionMissionStarData GetDataFromLua(LuaTable t_) {
			UnionMissionStarData _tmpData = new UnionMissionStarData();
			_tmpData.Star_Id = t_.getUIntSelfField("Star_Id");
			_tmpData.StarNum = t_.getIntSelfField("StarNum");
			_tmpData.Weight = t_.getIntSelfField("Weight");
			_tmpData.Gold = t_.getIntSelfField("Gold");
			_tmpData.UnionGrow = t_.getIntSelfField("UnionGrow");
			_tmpData.UnionFund = t_.getIntSelfField("UnionFund");
			_tmpData.Quality = t_.getIntSelfField("Quality");
			_tmpData.Contribute = t_.getIntSelfField("Contribute");
			return _tmpData;
		}

		/// <summary>
		/// CSV mode parses the file only while no cache exists. Lua mode merges the full table into
		/// the current dictionary once per link, and the flag is set even when Lua returned
		/// nothing.
		/// </summary>
		public static Dictionary<uint, UnionMissionStarData> Load() {
			if(_luaConfigName==null) {
				if(_dataDic==null) {
					_dataDic = CSVUtil.Parse<uint, UnionMissionStarData>("config/UnionMissionStar", "k_Star_Id");
				}
			}else {
				if(!loadedFromLua) {
					if(_dataDic==null) {
						_dataDic = new Dictionary<uint, UnionMissionStarData>();
					}
					object _retVal = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName);
					if(_retVal!=null) {
						LuaTable _table = _retVal as LuaTable;
						foreach(LuaTable _tmpTable in _table.ListValues) {
							UnionMissionStarData _tmpTmpData = GetDataFromLua(_tmpTable);
							_dataDic[_tmpTmpData.Star_Id] = _tmpTmpData;
						}
					}
					loadedFromLua = true;
				}
			}
			return _dataDic;
		}
		
		/// <summary>
		/// If a cache already exists, content_ is ignored and that cache is returned.
		/// </summary>
		public static Dictionary<uint, UnionMissionStarData> LoadFromContent(string content_) {
			if(_dataDic==null) {
				_dataDic = CSVUtil.ParseContent<uint, UnionMissionStarData>(content_, "k_Star_Id");
			}
			return _dataDic;
		}
		
		/// <summary>
		/// Returns null for unknown ids, and in CSV mode misses are not recorded. Without a Lua
		/// config, the first lookup loads the CSV.
		/// </summary>
		public static UnionMissionStarData GetData(uint key) {
			if(_dataDic == null) {
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, UnionMissionStarData>();
			}
			if(_dataDic.ContainsKey(key)) {
				return _dataDic[key];
			} else {
				if(_emptyDatas != null && _emptyDatas.Contains(key)) {
					return null;
				}
				
				if(_luaConfigName != null) {
					// The key is cast to int, so 4294967295 would be sent as -1.
					object _retVal = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName, (int)key);
					if(_retVal!=null) {
						LuaTable _table = _retVal as LuaTable;
						UnionMissionStarData _tmpData = GetDataFromLua(_table);
						// Keyed by the entry's own Star_Id, which later lookups compare against.
						_dataDic[_tmpData.Star_Id] = _tmpData;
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
		/// Shared cache; null after linkLuaConfig until one of the loading methods or GetData
		/// rebuilds it.
		/// </summary>
		private static Dictionary<uint, UnionMissionStarData>  _dataDic = null;  

		/// <summary>
		/// Shallow copy of a row of ints and a uint, so the clone is fully independent of the
		/// cached row.
		/// </summary>
		public virtual UnionMissionStarData Clone()
		{
			return MemberwiseClone() as UnionMissionStarData;
		}
	}

}
