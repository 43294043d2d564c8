/*
 * Describes fate entries, each with a center hero id, up to four mate ids, activated skills and
 * four numbered attribute type/value pairs. Rows are cached statically by FateId and come from
 * config/Fate in CSV mode, or from a named Lua config after linkLuaConfig. In Lua mode, Load reads
 * the whole table once per link, while GetData fetches missing ids singly and remembers the ones
 * Lua lacks. linkLuaConfig resets all three pieces of static state together, so every source
 * switch starts from an empty cache.
 */
using System.Collections.Generic;
using System;
using GameBase.Util;
using LuaInterface;

namespace Water.Config {
	public class FateData
	{
		/// <summary>
		/// Filled only in Lua mode, with ids for which getConfigEntry returned null; a lookup for
		/// any of them returns null at once.
		/// </summary>
		private static List<uint> _emptyDatas;

		/// <summary>
		/// Null means CSV mode; otherwise it names the Lua config that both getConfigTable and
		/// getConfigEntry receive.
		/// </summary>
		private static string _luaConfigName;
		private static bool loadedFromLua = false;

		[CSVElement("i_Id")]
		public int Id;
		
		/// <summary>
		/// The uint key column; the cache is indexed by this rather than by Id.
		/// </summary>
		[CSVElement("k_FateId")]
		public uint FateId;
		
		private string _FateName;
		/// <summary>
		/// The CSV column holds a text key, which the setter turns into the TextData Name; an empty
		/// cell stores string.Empty.
		/// </summary>
		[CSVElement("Text_t_FateName")]
		public string FateName {
			get { return _FateName; }
			set { _FateName = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}
		
		[CSVElement("i_CenterHeroId")]
		public int CenterHeroId;
		
		[CSVElement("i_MateType")]
		public int MateType;
		
		[CSVElement("i_MateId_1")]
		public int MateId_1;
		
		[CSVElement("i_MateId_2")]
		public int MateId_2;
		
		[CSVElement("i_MateId_3")]
		public int MateId_3;
		
		[CSVElement("i_MateId_4")]
		public int MateId_4;
		
		[CSVElement("i_Order")]
		public int Order;
		
		[CSVElement("i_ActivatedSkill")]
		public int ActivatedSkill;
		
		[CSVElement("i_ActivatedSkill_1")]
		public int ActivatedSkill_1;
		
		[CSVElement("i_AttType_1")]
		public int AttType_1;
		
		[CSVElement("i_AttVaule_1")]
		public int AttVaule_1;
		
		[CSVElement("i_AttType_2")]
		public int AttType_2;
		
		[CSVElement("i_AttVaule_2")]
		public int AttVaule_2;
		
		[CSVElement("i_AttType_3")]
		public int AttType_3;
		
		[CSVElement("i_AttVaule_3")]
		public int AttVaule_3;
		
		[CSVElement("i_AttType_4")]
		public int AttType_4;
		
		[CSVElement("i_AttVaule_4")]
		public int AttVaule_4;
		
		/// <summary>
		/// Changing the source discards every cached row and recorded miss.
		/// </summary>
		public static void linkLuaConfig ( string luaConfigName_ ) {
			_luaConfigName = luaConfigName_;
			
			_dataDic = null;
			
			loadedFromLua = false;
			
			_emptyDatas = null;
		}

		/// <summary>
		/// FateName is set through its backing field, so the Lua string is kept verbatim with no
		/// TextData lookup. Each other field is read by its own name.
		/// </summary>
		private static FateData GetDataFromLua(LuaTable t_) {
			FateData _tmpData = new FateData();
			_tmpData.Id = t_.getIntSelfField("Id");
			_tmpData.FateId = t_.getUIntSelfField("FateId");
			_tmpData._FateName = t_.getStringSelfField("FateName");
			_tmpData.CenterHeroId = t_.getIntSelfField("CenterHeroId");
			_tmpData.MateType = t_.getIntSelfField("MateType");
			_tmpData.MateId_1 = t_.getIntSelfField("MateId_1");
			_tmpData.MateId_2 = t_.getIntSelfField("MateId_2");
			_tmpData.MateId_3 = t_.getIntSelfField("MateId_3");
			_tmpData.MateId_4 = t_.getIntSelfField("MateId_4");
			_tmpData.Order = t_.getIntSelfField("Order");
			_tmpData.ActivatedSkill = t_.getIntSelfField("ActivatedSkill");
			_tmpData.ActivatedSkill_1 = t_.getIntSelfField("ActivatedSkill_1");
			_tmpData.AttType_1 = t_.getIntSelfField("AttType_1");
			_tmpData.AttVaule_1 = t_.getIntSelfField("AttVaule_1");
			_tmpData.AttType_2 = t_.getIntSelfField("AttType_2");
			_tmpData.AttVaule_2 = t_.getIntSelfField("AttVaule_2");
			_tmpData.AttType_3 = t_.getIntSelfField("AttType_3");
			_tmpData.AttVaule_3 = t_.getIntSelfField("AttVaule_3");
			_tmpData.AttType_4 = t_.getIntSelfField("AttType_4");
			_tmpData.AttVaule_4 = t_.getIntSelfField("AttVaule_4");
			return _tmpData;
		}

		/// <summary>
		/// CSV mode parses config/Fate only when no cache exists. Lua mode merges the full table
		/// into the current dictionary once per link, keeping rows GetData fetched earlier unless
		/// the table overwrites the same FateId.
		/// </summary>
		public static Dictionary<uint, FateData> Load() {
			if(_luaConfigName==null) {
				if(_dataDic==null) {
					_dataDic = CSVUtil.Parse<uint, FateData>("config/Fate", "k_FateId");
				}
			}else {
				if(!loadedFromLua) {
					if(_dataDic==null) {
						_dataDic = new Dictionary<uint, FateData>();
					}
					object _retVal = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName);
					if(_retVal!=null) {
						LuaTable _table = _retVal as LuaTable;
						foreach(LuaTable _tmpTable in _table.ListValues) {
							FateData _tmpTmpData = GetDataFromLua(_tmpTable);
							_dataDic[_tmpTmpData.FateId] = _tmpTmpData;
						}
					}
					// Marked loaded even if Lua returned nothing, so repeated Load calls stay
					// cheap until the next link.
					loadedFromLua = true;
				}
			}
			return _dataDic;
		}
		
		/// <summary>
		/// The content_ argument is used only when the cache is empty; otherwise the existing
		/// dictionary comes back unchanged.
		/// </summary>
		public static Dictionary<uint, FateData> LoadFromContent(string content_) {
			if(_dataDic==null) {
				_dataDic = CSVUtil.ParseContent<uint, FateData>(content_, "k_FateId");
			}
			return _dataDic;
		}
		
		/// <summary>
		/// In Lua mode an empty dictionary is created instead of loading the table, so each id
		/// costs one Lua call until it is cached or listed as missing.
		/// </summary>
		public static FateData GetData(uint key) {
			if(_dataDic == null) {
				// Without a Lua config, the first lookup loads the CSV.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, FateData>();
			}
			if(_dataDic.ContainsKey(key)) {
				return _dataDic[key];
			} else {
				if(_emptyDatas != null && _emptyDatas.Contains(key)) {
					return null;
				}
				
				if(_luaConfigName != null) {
					// The cast to int wraps large ids; 2147483648 arrives in Lua as -2147483648.
					object _retVal = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName, (int)key);
					if(_retVal!=null) {
						LuaTable _table = _retVal as LuaTable;
						FateData _tmpData = GetDataFromLua(_table);
						// The entry is keyed by its own FateId, so a later lookup hits the cache
						// only when that equals the requested key.
						_dataDic[_tmpData.FateId] = _tmpData;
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
		/// The single cache that Load, LoadFromContent and GetData all read and fill; linkLuaConfig
		/// sets it back to null.
		/// </summary>
		private static Dictionary<uint, FateData>  _dataDic = null;  

		/// <summary>
		/// Shallow copy of a row whose fields are all ints, a uint or a string, so the clone can be
		/// edited without touching the cache.
		/// </summary>
		public virtual FateData Clone()
		{
			return MemberwiseClone() as FateData;
		}
	}

}
