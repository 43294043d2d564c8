/*
 * Holds rows keyed by the uint Id, each with an item, up to two cost id and price pairs, level
 * bounds, group and chance values, and several limits. The static dictionary is filled from the
 * config/Shop_refresh CSV unless linkLuaConfig has named a Lua config. In that case Load pulls the
 * whole Lua table and GetData pulls single entries on demand. Clone gives an independent copy of a
 * row, since every field is a value type or a string.
 */
namespace Water.Config
{
	// 商城配置
	public class Shop_refreshData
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
		/// Cost prices are read as floats, while OriCost_Price1 is read as an int and Item_Num as a
		/// string. This matches the f_, i_ and s_ prefixes of the CSV columns for the same fields.
		/// </summary>
		private static Shop_refreshData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			Shop_refreshData data = new Shop_refreshData()
			{
				Id = t_.getUIntSelfField("Id"),
				Type = t_.getIntSelfField("Type"),
				Item_id = t_.getIntSelfField("Item_id"),
				Item_Num = t_.getStringSelfField("Item_Num"),
				Cost_Id1 = t_.getIntSelfField("Cost_Id1"),
				Cost_Price1 = t_.getFloatSelfField("Cost_Price1"),
				Cost_Id2 = t_.getIntSelfField("Cost_Id2"),
				Cost_Price2 = t_.getFloatSelfField("Cost_Price2"),
				Cost_Chance = t_.getIntSelfField("Cost_Chance"),
				Lv_min = t_.getIntSelfField("Lv_min"),
				Lv_Max = t_.getIntSelfField("Lv_Max"),
				Item_Group = t_.getIntSelfField("Item_Group"),
				Group_Chance = t_.getIntSelfField("Group_Chance"),
				GroupType = t_.getIntSelfField("GroupType"),
				TypeLimit = t_.getIntSelfField("TypeLimit"),
				RefreshLimit = t_.getIntSelfField("RefreshLimit"),
				Limit_Num = t_.getIntSelfField("Limit_Num"),
				OriCost_Id1 = t_.getIntSelfField("OriCost_Id1"),
				OriCost_Price1 = t_.getIntSelfField("OriCost_Price1"),
				Buycondition = t_.getIntSelfField("Buycondition"),
				Num = t_.getIntSelfField("Num"),
				Eff = t_.getIntSelfField("Eff"),
			};
			return data;
		}


		private static System.Collections.Generic.Dictionary<uint, Shop_refreshData> _dataDic = null;

		// 静态解析函数 服务器默认调用该函数
		public static System.Collections.Generic.Dictionary<uint, Shop_refreshData> Load()
		{
			// In CSV mode the table is parsed at most once; only linkLuaConfig resets _dataDic to
			// force a new parse.
			if (_luaConfigName == null)
			{
				if (null == _dataDic)
				{
					_dataDic = GameBase.Util.CSVUtil.Parse<uint, Shop_refreshData>("config/Shop_refresh", "k_Id");	
				}
			}
			else
			{
				// Entries already cached by GetData stay in the dictionary and are overwritten
				// when the full table contains the same Id.
				if (!loadedFromLua)
				{
					if (null == _dataDic)
						_dataDic = new System.Collections.Generic.Dictionary<uint, Shop_refreshData>();
					object configTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (null != configTableObj)
					{
						LuaInterface.LuaTable configTable = configTableObj as LuaInterface.LuaTable;
						foreach (object data in configTable.ListValues)
						{
							Shop_refreshData d = GetDataFromLua(data as LuaInterface.LuaTable);
							_dataDic[d.Id] = d;
						}
					}
					loadedFromLua = true;
				}
			}
			return _dataDic;
		}

		// 静态解析函数 客户端默认调用该函数
		public static System.Collections.Generic.Dictionary<uint, Shop_refreshData> LoadFromContent(string content_)
		{
			if (null == _dataDic)
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, Shop_refreshData>(content_, "k_Id");	
			}
			return _dataDic;    
		}

		public static Shop_refreshData GetData(uint key)
		{
			if (null == _dataDic)
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, Shop_refreshData>();

			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}

			// Load does not clear _emptyDatas, but a key that Load later adds is found by the
			// ContainsKey check above before this list is consulted.
			if (_emptyDatas != null && _emptyDatas.Contains(key))
			{
				return null;
			}

			if (_luaConfigName != null)
			{
				// Fetches one entry and, on success, caches it under its own Id field. The next
				// lookup of key hits the cache only when the entry's Id equals key.
				object configTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (null != configTableObj)
				{
					LuaInterface.LuaTable t = configTableObj as LuaInterface.LuaTable;
					Shop_refreshData d = GetDataFromLua(t);
					_dataDic[d.Id] = d;
					return d;
				}
				
				// Records the miss so that, for example, three lookups of an absent key make one
				// Lua call instead of three. The record lasts until linkLuaConfig runs again.
				if (_emptyDatas == null)
					_emptyDatas = new System.Collections.Generic.List<uint>();
				_emptyDatas.Add(key);
			}

			return null;
		}

		[GameBase.Util.CSVElement("k_Id")]
		public uint Id;
		[GameBase.Util.CSVElement("i_Type")]
		public int Type;
		[GameBase.Util.CSVElement("i_Item_id")]
		public int Item_id;
		[GameBase.Util.CSVElement("s_Item_Num")]
		public string Item_Num;
		[GameBase.Util.CSVElement("i_Cost_Id1")]
		public int Cost_Id1;
		[GameBase.Util.CSVElement("f_Cost_Price1")]
		public float Cost_Price1;
		[GameBase.Util.CSVElement("i_Cost_Id2")]
		public int Cost_Id2;
		[GameBase.Util.CSVElement("f_Cost_Price2")]
		public float Cost_Price2;
		[GameBase.Util.CSVElement("i_Cost_Chance")]
		public int Cost_Chance;
		[GameBase.Util.CSVElement("i_Lv_min")]
		public int Lv_min;
		[GameBase.Util.CSVElement("i_Lv_Max")]
		public int Lv_Max;
		[GameBase.Util.CSVElement("i_Item_Group")]
		public int Item_Group;
		[GameBase.Util.CSVElement("i_Group_Chance")]
		public int Group_Chance;
		[GameBase.Util.CSVElement("i_GroupType")]
		public int GroupType;
		[GameBase.Util.CSVElement("i_TypeLimit")]
		public int TypeLimit;
		[GameBase.Util.CSVElement("i_RefreshLimit")]
		public int RefreshLimit;
		[GameBase.Util.CSVElement("i_Limit_Num")]
		public int Limit_Num;
		[GameBase.Util.CSVElement("i_OriCost_Id1")]
		public int OriCost_Id1;
		[GameBase.Util.CSVElement("i_OriCost_Price1")]
		public int OriCost_Price1;
		[GameBase.Util.CSVElement("i_Buycondition")]
		public int Buycondition;
		[GameBase.Util.CSVElement("i_Num")]
		public int Num;
		[GameBase.Util.CSVElement("i_Eff")]
		public int Eff;
		
		// 克隆
		public virtual Shop_refreshData Clone()
		{
			return this.MemberwiseClone() as Shop_refreshData;
		}
	}

}
