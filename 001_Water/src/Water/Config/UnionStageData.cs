/*
 * Holds rows keyed by the uint UnionStage_Id, with an int Id, a StageId, CampLevel and PlayerNum
 * values, a time value, a boss resource name, and fund, gold, drop and award numbers. Until
 * linkLuaConfig names a Lua config, lookups use the config/UnionStage CSV, parsed in full on first
 * use. After that they go to Lua, either as a bulk Load or per key in GetData. All of these share
 * one static dictionary and a list of keys that Lua did not return.
 */
namespace Water.Config
{
	// 军团征收数据
	public class UnionStageData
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
		/// Reads Id with the signed reader and UnionStage_Id with the unsigned one; only
		/// UnionStage_Id serves as the dictionary key.
		/// </summary>
		private static UnionStageData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			UnionStageData data = new UnionStageData()
			{
				Id = t_.getIntSelfField("Id"),
				UnionStage_Id = t_.getUIntSelfField("UnionStage_Id"),
				StageId = t_.getIntSelfField("StageId"),
				CampLevel = t_.getIntSelfField("CampLevel"),
				PlayerNum = t_.getIntSelfField("PlayerNum"),
				Time = t_.getIntSelfField("Time"),
				BossRes = t_.getStringSelfField("BossRes"),
				ResetFund = t_.getIntSelfField("ResetFund"),
				Gold = t_.getIntSelfField("Gold"),
				Quality = t_.getIntSelfField("Quality"),
				Contribute = t_.getIntSelfField("Contribute"),
				DropBox = t_.getIntSelfField("DropBox"),
				UnionGrow = t_.getIntSelfField("UnionGrow"),
				UnionFund = t_.getIntSelfField("UnionFund"),
				PublicDrop = t_.getIntSelfField("PublicDrop"),
				RankAward = t_.getIntSelfField("RankAward"),
				BonusAward = t_.getIntSelfField("BonusAward"),
				ResetCd = t_.getIntSelfField("ResetCd"),
			};
			return data;
		}


		private static System.Collections.Generic.Dictionary<uint, UnionStageData> _dataDic = null;

		// 静态解析函数 服务器默认调用该函数
		public static System.Collections.Generic.Dictionary<uint, UnionStageData> Load()
		{
			if (_luaConfigName == null)
			{
				if (null == _dataDic)
				{
					_dataDic = GameBase.Util.CSVUtil.Parse<uint, UnionStageData>("config/UnionStage", "k_UnionStage_Id");	
				}
			}
			else
			{
				// Lua mode loads the whole table at most once per link. A row fetched earlier by
				// GetData with the same UnionStage_Id is replaced by the bulk copy.
				if (!loadedFromLua)
				{
					if (null == _dataDic)
						_dataDic = new System.Collections.Generic.Dictionary<uint, UnionStageData>();
					// A null reply leaves the dictionary as it was, either empty or holding only
					// per-key rows, and the flag below still marks it as loaded.
					object configTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (null != configTableObj)
					{
						LuaInterface.LuaTable configTable = configTableObj as LuaInterface.LuaTable;
						foreach (object data in configTable.ListValues)
						{
							UnionStageData d = GetDataFromLua(data as LuaInterface.LuaTable);
							_dataDic[d.UnionStage_Id] = d;
						}
					}
					loadedFromLua = true;
				}
			}
			return _dataDic;
		}

		// 静态解析函数 客户端默认调用该函数
		public static System.Collections.Generic.Dictionary<uint, UnionStageData> LoadFromContent(string content_)
		{
			if (null == _dataDic)
			{
				// Skipped once a dictionary exists, including what GetData cached.
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, UnionStageData>(content_, "k_UnionStage_Id");	
			}
			return _dataDic;    
		}

		public static UnionStageData GetData(uint key)
		{
			// In Lua mode the first lookup does not load the full table, so Load must be called
			// explicitly when the complete table is wanted.
			if (null == _dataDic)
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, UnionStageData>();

			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}

			if (_emptyDatas != null && _emptyDatas.Contains(key))
			{
				return null;
			}

			if (_luaConfigName != null)
			{
				// With a key of 2147483648 the int cast yields -2147483648, so keys beyond
				// int.MaxValue reach Lua as negative numbers.
				object configTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (null != configTableObj)
				{
					LuaInterface.LuaTable t = configTableObj as LuaInterface.LuaTable;
					UnionStageData d = GetDataFromLua(t);
					_dataDic[d.UnionStage_Id] = d;
					return d;
				}
				
				// Created lazily; entries are added only in Lua mode and only after a null reply.
				if (_emptyDatas == null)
					_emptyDatas = new System.Collections.Generic.List<uint>();
				_emptyDatas.Add(key);
			}

			return null;
		}


		[GameBase.Util.CSVElement("i_Id")]
		public int Id;
		[GameBase.Util.CSVElement("k_UnionStage_Id")]
		public uint UnionStage_Id;
		[GameBase.Util.CSVElement("i_StageId")]
		public int StageId;
		[GameBase.Util.CSVElement("i_CampLevel")]
		public int CampLevel;
		[GameBase.Util.CSVElement("i_PlayerNum")]
		public int PlayerNum;
		[GameBase.Util.CSVElement("i_Time")]
		public int Time;
		[GameBase.Util.CSVElement("s_BossRes")]
		public string BossRes;
		[GameBase.Util.CSVElement("i_ResetFund")]
		public int ResetFund;
		[GameBase.Util.CSVElement("i_Gold")]
		public int Gold;
		[GameBase.Util.CSVElement("i_Quality")]
		public int Quality;
		[GameBase.Util.CSVElement("i_Contribute")]
		public int Contribute;
		[GameBase.Util.CSVElement("i_DropBox")]
		public int DropBox;
		[GameBase.Util.CSVElement("i_UnionGrow")]
		public int UnionGrow;
		[GameBase.Util.CSVElement("i_UnionFund")]
		public int UnionFund;
		[GameBase.Util.CSVElement("i_PublicDrop")]
		public int PublicDrop;
		[GameBase.Util.CSVElement("i_RankAward")]
		public int RankAward;
		[GameBase.Util.CSVElement("i_BonusAward")]
		public int BonusAward;
		[GameBase.Util.CSVElement("i_ResetCd")]
		public int ResetCd;
		
		// 克隆
		public virtual UnionStageData Clone()
		{
			return this.MemberwiseClone() as UnionStageData;
		}
	}

}
