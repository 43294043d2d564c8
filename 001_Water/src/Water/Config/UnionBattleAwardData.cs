/*
 * Holds rows keyed by Rank_Id, each with a CommonGold amount and one item and count pair for both
 * the common and the fighter award. Rows sit in one static dictionary filled from CSV or, after
 * linkLuaConfig, from Lua. Load fetches the full table, while GetData fetches and caches single
 * keys. Absent Lua keys are listed so that each is asked for only once.
 */
namespace Water.Config
{
	// 团战胜负带来的奖励
	public class UnionBattleAwardData
	{
		private static System.Collections.Generic.List<uint> _emptyDatas = null;
		private static string _luaConfigName = null;
		private static bool loadedFromLua = false;

		/// <summary>
		/// Clearing loadedFromLua together with the dictionary is needed. If the flag stayed true,
		/// Load in Lua mode would skip the fetch and return the null _dataDic.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		private static UnionBattleAwardData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			UnionBattleAwardData data = new UnionBattleAwardData()
			{
				Rank_Id = t_.getUIntSelfField("Rank_Id"),
				CommonGold = t_.getIntSelfField("CommonGold"),
				CommonItem1 = t_.getIntSelfField("CommonItem1"),
				CommonNum1 = t_.getIntSelfField("CommonNum1"),
				FighterItem1 = t_.getIntSelfField("FighterItem1"),
				FighterNum1 = t_.getIntSelfField("FighterNum1"),
			};
			return data;
		}


		private static System.Collections.Generic.Dictionary<uint, UnionBattleAwardData> _dataDic = null;

		// 静态解析函数 服务器默认调用该函数
		public static System.Collections.Generic.Dictionary<uint, UnionBattleAwardData> Load()
		{
			if (_luaConfigName == null)
			{
				if (null == _dataDic)
				{
					_dataDic = GameBase.Util.CSVUtil.Parse<uint, UnionBattleAwardData>("config/UnionBattleAward", "k_Rank_Id");	
				}
			}
			else
			{
				if (!loadedFromLua)
				{
					if (null == _dataDic)
						_dataDic = new System.Collections.Generic.Dictionary<uint, UnionBattleAwardData>();
					object configTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (null != configTableObj)
					{
						LuaInterface.LuaTable configTable = configTableObj as LuaInterface.LuaTable;
						// Rows are taken from the table's list values, and a Rank_Id seen twice
						// keeps the later row.
						foreach (object data in configTable.ListValues)
						{
							UnionBattleAwardData d = GetDataFromLua(data as LuaInterface.LuaTable);
							_dataDic[d.Rank_Id] = d;
						}
					}
					loadedFromLua = true;
				}
			}
			return _dataDic;
		}

		// 静态解析函数 客户端默认调用该函数
		public static System.Collections.Generic.Dictionary<uint, UnionBattleAwardData> LoadFromContent(string content_)
		{
			if (null == _dataDic)
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, UnionBattleAwardData>(content_, "k_Rank_Id");	
			}
			return _dataDic;    
		}

		/// <summary>
		/// Returns the row for key, or null when neither the cache nor Lua has it. In CSV mode, a
		/// key absent from the parsed table returns null without further work.
		/// </summary>
		public static UnionBattleAwardData GetData(uint key)
		{
			if (null == _dataDic)
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, UnionBattleAwardData>();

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
				// getConfigEntry receives the config name and the key as an int, and a null reply
				// is treated as a missing row.
				object configTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (null != configTableObj)
				{
					LuaInterface.LuaTable t = configTableObj as LuaInterface.LuaTable;
					UnionBattleAwardData d = GetDataFromLua(t);
					_dataDic[d.Rank_Id] = d;
					return d;
				}
				
				if (_emptyDatas == null)
					_emptyDatas = new System.Collections.Generic.List<uint>();
				_emptyDatas.Add(key);
			}

			return null;
		}

		[GameBase.Util.CSVElement("k_Rank_Id")]
		public uint Rank_Id;
		[GameBase.Util.CSVElement("i_CommonGold")]
		public int CommonGold;
		[GameBase.Util.CSVElement("i_CommonItem1")]
		public int CommonItem1;
		[GameBase.Util.CSVElement("i_CommonNum1")]
		public int CommonNum1;
		[GameBase.Util.CSVElement("i_FighterItem1")]
		public int FighterItem1;
		[GameBase.Util.CSVElement("i_FighterNum1")]
		public int FighterNum1;
		
		// 克隆
		public virtual UnionBattleAwardData Clone()
		{
			return this.MemberwiseClone() as UnionBattleAwardData;
		}
	}

}
