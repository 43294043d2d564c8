/*
 * Holds config rows keyed by Id, with cost, level, requirement, group and limit columns, cached in
 * static fields. Load fills the cache from a CSV file, or, after linkLuaConfig, from the full Lua
 * table. GetData answers one key, fetching single Lua entries on demand and recording misses.
 * Discount is the only column resolved through TextData, and only when set through its property.
 */
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
	public class refreshData
	{
		/// <summary>
		/// Keys Lua had no entry for; GetData returns null for them before calling Lua. Emptied
		/// only by linkLuaConfig.
		/// </summary>
		private static List<uint> _emptyDatas = null;

		/// <summary>
		/// Must run before any lookup meant to hit Lua, since a CSV-built cache would otherwise
		/// keep answering.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		/// <summary>
		/// Cost_Price1 and Cost_Price2 are read as floats while OriCost_Price1 is an int, and
		/// Item_Num and Req arrive as strings, matching the f_, i_ and s_ prefixes on their CSV
		/// columns.
		/// </summary>
		private static refreshData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			refreshData data = new refreshData();
			data.Id = t_.getUIntSelfField("Id");
			data.Type = t_.getIntSelfField("Type");
			data.Item_id = t_.getIntSelfField("Item_id");
			data.Item_Num = t_.getStringSelfField("Item_Num");
			data.Cost_Id1 = t_.getIntSelfField("Cost_Id1");
			data.Cost_Price1 = t_.getFloatSelfField("Cost_Price1");
			data.Cost_Id2 = t_.getIntSelfField("Cost_Id2");
			data.Cost_Price2 = t_.getFloatSelfField("Cost_Price2");
			data.Cost_Chance = t_.getIntSelfField("Cost_Chance");
			data.Lv_min = t_.getIntSelfField("Lv_min");
			data.Lv_Max = t_.getIntSelfField("Lv_Max");
			data.ReqVip = t_.getIntSelfField("ReqVip");
			data.ReqRandomBoss = t_.getIntSelfField("ReqRandomBoss");
			data.Req = t_.getStringSelfField("Req");
			data.Item_Group = t_.getIntSelfField("Item_Group");
			data.Group_Chance = t_.getIntSelfField("Group_Chance");
			data.GroupType = t_.getIntSelfField("GroupType");
			data.TypeLimit = t_.getIntSelfField("TypeLimit");
			data.RefreshLimit = t_.getIntSelfField("RefreshLimit");
			data.Limit_Num = t_.getIntSelfField("Limit_Num");
			data.OriCost_Id1 = t_.getIntSelfField("OriCost_Id1");
			data.OriCost_Price1 = t_.getIntSelfField("OriCost_Price1");
			data.Buycondition = t_.getIntSelfField("Buycondition");
			data.Num = t_.getIntSelfField("Num");
			// Writes the backing field directly, so Discount from Lua is the raw string with no
			// TextData lookup.
			data._Discount = t_.getStringSelfField("Discount");
			data.Eff = t_.getIntSelfField("Eff");
			return data;
		}

		private static Dictionary<uint, refreshData> _dataDic = null;

		/// <summary>
		/// 加载配置文件数据
		/// </summary>
		public static Dictionary<uint, refreshData> Load()
		{
			if (_luaConfigName != null)
			{
				if (!loadedFromLua)
				{
					if (_dataDic == null)
					{
						_dataDic = new Dictionary<uint, refreshData>(); 
					}

				    object t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (t_ != null)
					{
						LuaInterface.LuaTable binTable_ = t_ as LuaInterface.LuaTable;
						foreach (object o_ in binTable_.ListValues)
						{
							refreshData data = GetDataFromLua(o_ as LuaInterface.LuaTable);
							// Keyed by the row's Id; a later row with the same Id overwrites the
							// earlier one.
							_dataDic[data.Id] = data;
						}
					}
					// Marks the full pull done even if Lua returned null, so Load will not ask
					// again until relinked.
					loadedFromLua = true;
				}
			}
			else
			{
				if (_dataDic == null)
				{
					// "k_Id" names the key column, the same one the CSVElement on Id maps.
					_dataDic = CSVUtil.Parse<uint, refreshData>("config/refresh", "k_Id");
				}
			}

			return _dataDic;
		}
		
		/// <summary>
		/// 从文本内容加载数据
		/// </summary>
		public static Dictionary<uint, refreshData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				// Only used while the cache is null; a cache built earlier by Load or GetData
				// makes content_ unused.
				_dataDic = CSVUtil.ParseContent<uint, refreshData>(content_, "k_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Gets the data.
		/// </summary>
		public static refreshData GetData(uint key)
		{
			if (_dataDic == null)
			{
				// In Lua mode an empty dictionary is made instead of a full load, so only
				// requested keys are fetched.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, refreshData>();
			}
			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}

			// Checked only after the cache, so a key that later reaches the dictionary through
			// Load is still found.
			if (_emptyDatas != null && _emptyDatas.Contains(key))
			{
				return null;
			}

			if (_luaConfigName != null)
			{
				// Per-key fetch by config name and key, with the uint key cast to int for the
				// call.
				object t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (t_ != null)
				{
					LuaInterface.LuaTable t1_ = t_ as LuaInterface.LuaTable;
					refreshData data = GetDataFromLua(t1_);
					_dataDic[data.Id] = data;
					return data;
				}
				else
				{
					if (_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}

					// Recording the miss makes the next request for this key stop at the check
					// above.
					_emptyDatas.Add(key);
				}
			}

			return null;
		}

        //============================================================变量定义
		[CSVElement("k_Id")]
		public uint Id;

		[CSVElement("i_Type")]
		public int Type;

		[CSVElement("i_Item_id")]
		public int Item_id;

		[CSVElement("s_Item_Num")]
		public string Item_Num;

		[CSVElement("i_Cost_Id1")]
		public int Cost_Id1;

		[CSVElement("f_Cost_Price1")]
		public float Cost_Price1;

		[CSVElement("i_Cost_Id2")]
		public int Cost_Id2;

		[CSVElement("f_Cost_Price2")]
		public float Cost_Price2;

		[CSVElement("i_Cost_Chance")]
		public int Cost_Chance;

		[CSVElement("i_Lv_min")]
		public int Lv_min;

		[CSVElement("i_Lv_Max")]
		public int Lv_Max;

		[CSVElement("i_ReqVip")]
		public int ReqVip;

		[CSVElement("i_ReqRandomBoss")]
		public int ReqRandomBoss;

		[CSVElement("s_Req")]
		public string Req;

		[CSVElement("i_Item_Group")]
		public int Item_Group;

		[CSVElement("i_Group_Chance")]
		public int Group_Chance;

		[CSVElement("i_GroupType")]
		public int GroupType;

		[CSVElement("i_TypeLimit")]
		public int TypeLimit;

		[CSVElement("i_RefreshLimit")]
		public int RefreshLimit;

		[CSVElement("i_Limit_Num")]
		public int Limit_Num;

		[CSVElement("i_OriCost_Id1")]
		public int OriCost_Id1;

		[CSVElement("i_OriCost_Price1")]
		public int OriCost_Price1;

		[CSVElement("i_Buycondition")]
		public int Buycondition;

		[CSVElement("i_Num")]
		public int Num;

		private string _Discount;

		[CSVElement("i_Eff")]
		public int Eff;

		#region Getter&Setter
        
		[CSVElement("Text_t_Discount")]
		public string Discount {
			get { return _Discount; }
			// Null or empty stores string.Empty; otherwise the TextData entry for the value
			// supplies the Name stored.
			set { _Discount = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}
        #endregion

		
		#region Utils

		/// <summary>
		/// Returns a copy.
		/// </summary>
		public virtual refreshData Clone()
		{
			// Returns a shallow copy; its fields are numbers and strings, so edits to it do not
			// reach the cached row.
			return this.MemberwiseClone() as refreshData;
		}
		#endregion

        private static string _luaConfigName;

        /// <summary>
        /// True once Load has pulled the full Lua table; reset only by linkLuaConfig.
        /// </summary>
        private static bool loadedFromLua;
    }
}
