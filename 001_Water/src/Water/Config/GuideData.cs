/*
 * Holds rows keyed by the uint Guide_Id, which is separate from the int Id field. Each row has
 * step numbers, operation names and two text fields resolved through TextData. Rows are parsed
 * from CSV until linkLuaConfig names a Lua config. After that they come from Lua, either all at
 * once through Load or one key at a time through GetData, and both write into the same static
 * dictionary. Misses from Lua are remembered, so each absent key costs only one Lua call.
 */
namespace Water.Config
{
	// 新手引导 数据类
	public class GuideData
	{
		private static System.Collections.Generic.List<uint> _emptyDatas = null;
		private static string _luaConfigName = null;
		private static bool loadedFromLua = false;

		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		/// <summary>
		/// Writes Desc and TipsTitle straight into their backing fields. Lua values therefore skip
		/// the TextData lookup that the property setters perform and are kept as given.
		/// </summary>
		private static GuideData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			GuideData data = new GuideData()
			{
				Id = t_.getIntSelfField("Id"),
				Guide_Id = t_.getUIntSelfField("Guide_Id"),
				Series = t_.getIntSelfField("Series"),
				Step = t_.getIntSelfField("Step"),
				StepKey = t_.getIntSelfField("StepKey"),
				OpeName = t_.getStringSelfField("OpeName"),
				NextOpe = t_.getStringSelfField("NextOpe"),
				Board = t_.getIntSelfField("Board"),
				_Desc = t_.getStringSelfField("Desc"),
				DisplayOffset = t_.getStringSelfField("DisplayOffset"),
				StartType = t_.getStringSelfField("StartType"),
				OpType = t_.getStringSelfField("OpType"),
				CancelType = t_.getStringSelfField("CancelType"),
				IsBattle = t_.getIntSelfField("IsBattle"),
				_TipsTitle = t_.getStringSelfField("TipsTitle"),
				TipsPic = t_.getStringSelfField("TipsPic"),
				SkipTime = t_.getIntSelfField("SkipTime"),
			};
			return data;
		}


		private static System.Collections.Generic.Dictionary<uint, GuideData> _dataDic = null;

		// 静态解析函数 服务器默认调用该函数
		public static System.Collections.Generic.Dictionary<uint, GuideData> Load()
		{
			if (_luaConfigName == null)
			{
				if (null == _dataDic)
				{
					_dataDic = GameBase.Util.CSVUtil.Parse<uint, GuideData>("config/Guide", "k_Guide_Id");	
				}
			}
			else
			{
				if (!loadedFromLua)
				{
					if (null == _dataDic)
						_dataDic = new System.Collections.Generic.Dictionary<uint, GuideData>();
					object configTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (null != configTableObj)
					{
						LuaInterface.LuaTable configTable = configTableObj as LuaInterface.LuaTable;
						foreach (object data in configTable.ListValues)
						{
							GuideData d = GetDataFromLua(data as LuaInterface.LuaTable);
							_dataDic[d.Guide_Id] = d;
						}
					}
					loadedFromLua = true;
				}
			}
			return _dataDic;
		}

		// 静态解析函数 客户端默认调用该函数
		public static System.Collections.Generic.Dictionary<uint, GuideData> LoadFromContent(string content_)
		{
			// Parses the given CSV text only when nothing is cached; otherwise the argument is
			// ignored and the existing dictionary is returned.
			if (null == _dataDic)
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, GuideData>(content_, "k_Guide_Id");	
			}
			return _dataDic;    
		}

		public static GuideData GetData(uint key)
		{
			// On first lookup in CSV mode, this parses the whole table through Load. In Lua mode
			// it only creates an empty dictionary, and rows are fetched per key further down.
			if (null == _dataDic)
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, GuideData>();

			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}

			// Checked after the dictionary, so a key that Load adds later is still found first.
			// The list is searched linearly and filled only in Lua mode, so in CSV mode a miss
			// simply returns null each time.
			if (_emptyDatas != null && _emptyDatas.Contains(key))
			{
				return null;
			}

			if (_luaConfigName != null)
			{
				// The key is cast to int for the Lua call, so keys above int.MaxValue wrap to
				// negatives; for example, 4294967295 becomes -1.
				object configTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (null != configTableObj)
				{
					LuaInterface.LuaTable t = configTableObj as LuaInterface.LuaTable;
					GuideData d = GetDataFromLua(t);
					_dataDic[d.Guide_Id] = d;
					return d;
				}
				
				if (_emptyDatas == null)
					_emptyDatas = new System.Collections.Generic.List<uint>();
				_emptyDatas.Add(key);
			}

			return null;
		}


		[GameBase.Util.CSVElement("i_Id")]
		public int Id;
		[GameBase.Util.CSVElement("k_Guide_Id")]
		public uint Guide_Id;
		[GameBase.Util.CSVElement("i_Series")]
		public int Series;
		[GameBase.Util.CSVElement("i_Step")]
		public int Step;
		[GameBase.Util.CSVElement("i_StepKey")]
		public int StepKey;
		[GameBase.Util.CSVElement("s_OpeName")]
		public string OpeName;
		[GameBase.Util.CSVElement("s_NextOpe")]
		public string NextOpe;
		/// <summary>
		/// The setter maps a non-empty value to TextData.GetData(value).Name and an empty or null
		/// one to string.Empty, so the getter returns resolved text rather than the key.
		/// </summary>
		[GameBase.Util.CSVElement("Text_t_Desc")]
		public string Desc { 
			get { return _Desc; } 
			set { _Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}
		[GameBase.Util.CSVElement("i_Board")]
		public int Board;
		private string _Desc;
		[GameBase.Util.CSVElement("s_DisplayOffset")]
		public string DisplayOffset;
		[GameBase.Util.CSVElement("s_StartType")]
		public string StartType;
		[GameBase.Util.CSVElement("s_OpType")]
		public string OpType;
		[GameBase.Util.CSVElement("s_CancelType")]
		public string CancelType;
		[GameBase.Util.CSVElement("i_IsBattle")]
		public int IsBattle;
		[GameBase.Util.CSVElement("Text_t_TipsTitle")]
		public string TipsTitle { 
			get { return _TipsTitle; } 
			set { _TipsTitle = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}
		private string _TipsTitle;
		[GameBase.Util.CSVElement("s_TipsPic")]
		public string TipsPic;
		[GameBase.Util.CSVElement("i_SkipTime")]
		public int SkipTime;
		
		// 克隆
		public virtual GuideData Clone()
		{
			return this.MemberwiseClone() as GuideData;
		}
	}

}
