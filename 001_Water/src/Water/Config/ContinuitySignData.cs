/*
 * Holds config rows keyed by the uint Login_Id, each carrying a day value and two award type, id
 * and count triples. Rows come from a CSV resource, or from Lua tables once linkLuaConfig names a
 * Lua config. Load, LoadFromContent and GetData all share one static dictionary, so whichever of
 * them runs first decides how it is filled. linkLuaConfig clears every cache, so it belongs before
 * the first lookup or wherever the source changes.
 */
namespace Water.Config
{
	// 连续签到 数据类
	public class ContinuitySignData
	{
		private static System.Collections.Generic.List<uint> _emptyDatas = null;
		private static string _luaConfigName = null;
		private static bool loadedFromLua = false;

		/// <summary>
		/// Switches the source to the named Lua config, or back to CSV when given null. It also
		/// drops the cached rows, the loaded flag and the remembered misses, so the next access
		/// reloads from the new source.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		/// <summary>
		/// Builds one row from a Lua table by field name. The unsigned reader is used only for
		/// Login_Id, which matches the uint dictionary key.
		/// </summary>
		private static ContinuitySignData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			ContinuitySignData data = new ContinuitySignData()
			{
				Login_Id = t_.getUIntSelfField("Login_Id"),
				day = t_.getIntSelfField("day"),
				AwardType = t_.getIntSelfField("AwardType"),
				AwardId = t_.getIntSelfField("AwardId"),
				AwardNum = t_.getIntSelfField("AwardNum"),
				AwardType1 = t_.getIntSelfField("AwardType1"),
				AwardId1 = t_.getIntSelfField("AwardId1"),
				AwardNum1 = t_.getIntSelfField("AwardNum1"),
			};
			return data;
		}


		private static System.Collections.Generic.Dictionary<uint, ContinuitySignData> _dataDic = null;

		// 静态解析函数 服务器默认调用该函数
		public static System.Collections.Generic.Dictionary<uint, ContinuitySignData> Load()
		{
			if (_luaConfigName == null)
			{
				if (null == _dataDic)
				{
					_dataDic = GameBase.Util.CSVUtil.Parse<uint, ContinuitySignData>("config/ContinuitySign", "k_Login_Id");	
				}
			}
			else
			{
				// Guarded by the flag rather than by the dictionary, because GetData may already
				// have created a partly filled dictionary. The full table is merged into it, and a
				// later row with the same Login_Id replaces an earlier one.
				if (!loadedFromLua)
				{
					if (null == _dataDic)
						_dataDic = new System.Collections.Generic.Dictionary<uint, ContinuitySignData>();
					object configTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (null != configTableObj)
					{
						LuaInterface.LuaTable configTable = configTableObj as LuaInterface.LuaTable;
						foreach (object data in configTable.ListValues)
						{
							ContinuitySignData d = GetDataFromLua(data as LuaInterface.LuaTable);
							_dataDic[d.Login_Id] = d;
						}
					}
					// Set even when the Lua call returned null, so an empty result is not retried
					// until linkLuaConfig runs again.
					loadedFromLua = true;
				}
			}
			return _dataDic;
		}

		// 静态解析函数 客户端默认调用该函数
		public static System.Collections.Generic.Dictionary<uint, ContinuitySignData> LoadFromContent(string content_)
		{
			// A dictionary cached by GetData is kept, so this must run before any lookup.
			if (null == _dataDic)
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, ContinuitySignData>(content_, "k_Login_Id");	
			}
			return _dataDic;    
		}

		public static ContinuitySignData GetData(uint key)
		{
			if (null == _dataDic)
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, ContinuitySignData>();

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
				object configTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (null != configTableObj)
				{
					LuaInterface.LuaTable t = configTableObj as LuaInterface.LuaTable;
					ContinuitySignData d = GetDataFromLua(t);
					_dataDic[d.Login_Id] = d;
					return d;
				}
				
				if (_emptyDatas == null)
					_emptyDatas = new System.Collections.Generic.List<uint>();
				_emptyDatas.Add(key);
			}

			return null;
		}

		[GameBase.Util.CSVElement("k_Login_Id")]
		public uint Login_Id;
		[GameBase.Util.CSVElement("i_day")]
		public int day;
		[GameBase.Util.CSVElement("i_AwardType")]
		public int AwardType;
		[GameBase.Util.CSVElement("i_AwardId")]
		public int AwardId;
		[GameBase.Util.CSVElement("i_AwardNum")]
		public int AwardNum;
		[GameBase.Util.CSVElement("i_AwardType1")]
		public int AwardType1;
		[GameBase.Util.CSVElement("i_AwardId1")]
		public int AwardId1;
		[GameBase.Util.CSVElement("i_AwardNum1")]
		public int AwardNum1;
		
		// 克隆
		public virtual ContinuitySignData Clone()
		{
			return this.MemberwiseClone() as ContinuitySignData;
		}
	}

}
