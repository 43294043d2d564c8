/*
 * Holds rows keyed by the uint Recharge_Id, with an int Id, a Name resolved through TextData, type
 * and channel codes, a currency string, an int price and an image name. Each row also has Order,
 * BuyDia, DayDia, Days, Give, Common and Exp numbers and an Identity string. The static dictionary
 * is filled from the config/VipRecharge CSV, or from a Lua config after linkLuaConfig. GetData
 * caches both hits and Lua misses.
 */
namespace Water.Config
{
	// 角色Vip充值
	public class VipRechargeData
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
		/// Name comes from Lua into _Name directly, so it is not passed through TextData. A row set
		/// through the Name property would instead hold the resolved text.
		/// </summary>
		private static VipRechargeData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			VipRechargeData data = new VipRechargeData()
			{
				Id = t_.getIntSelfField("Id"),
				Recharge_Id = t_.getUIntSelfField("Recharge_Id"),
				_Name = t_.getStringSelfField("Name"),
				Type = t_.getIntSelfField("Type"),
				Channel = t_.getIntSelfField("Channel"),
				Currency = t_.getStringSelfField("Currency"),
				Price = t_.getIntSelfField("Price"),
				Image = t_.getStringSelfField("Image"),
				Order = t_.getIntSelfField("Order"),
				BuyDia = t_.getIntSelfField("BuyDia"),
				DayDia = t_.getIntSelfField("DayDia"),
				Days = t_.getIntSelfField("Days"),
				Give = t_.getIntSelfField("Give"),
				Common = t_.getIntSelfField("Common"),
				Exp = t_.getIntSelfField("Exp"),
				Identity = t_.getStringSelfField("Identity"),
			};
			return data;
		}


		private static System.Collections.Generic.Dictionary<uint, VipRechargeData> _dataDic = null;

		// 静态解析函数 服务器默认调用该函数
		public static System.Collections.Generic.Dictionary<uint, VipRechargeData> Load()
		{
			// The CSV is parsed only while _dataDic is null, so a dictionary already built by
			// LoadFromContent is returned instead of reparsing.
			if (_luaConfigName == null)
			{
				if (null == _dataDic)
				{
					_dataDic = GameBase.Util.CSVUtil.Parse<uint, VipRechargeData>("config/VipRecharge", "k_Recharge_Id");	
				}
			}
			else
			{
				if (!loadedFromLua)
				{
					if (null == _dataDic)
						_dataDic = new System.Collections.Generic.Dictionary<uint, VipRechargeData>();
					object configTableObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (null != configTableObj)
					{
						LuaInterface.LuaTable configTable = configTableObj as LuaInterface.LuaTable;
						foreach (object data in configTable.ListValues)
						{
							VipRechargeData d = GetDataFromLua(data as LuaInterface.LuaTable);
							_dataDic[d.Recharge_Id] = d;
						}
					}
					loadedFromLua = true;
				}
			}
			return _dataDic;
		}

		// 静态解析函数 客户端默认调用该函数
		public static System.Collections.Generic.Dictionary<uint, VipRechargeData> LoadFromContent(string content_)
		{
			if (null == _dataDic)
			{
				// Ignored once any dictionary exists, including what GetData cached.
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, VipRechargeData>(content_, "k_Recharge_Id");	
			}
			return _dataDic;    
		}

		/// <summary>
		/// Initialises the cache itself, so no Load call is needed beforehand in CSV mode.
		/// </summary>
		public static VipRechargeData GetData(uint key)
		{
			if (null == _dataDic)
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, VipRechargeData>();

			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}

			// Known-missing keys short-circuit here. For example, after one failed lookup of key 7
			// in Lua mode, later lookups of 7 return null without another Lua call.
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
					VipRechargeData d = GetDataFromLua(t);
					// Cached under the entry's own Recharge_Id, which must equal key for later
					// lookups to be served from the dictionary.
					_dataDic[d.Recharge_Id] = d;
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
		[GameBase.Util.CSVElement("k_Recharge_Id")]
		public uint Recharge_Id;
		/// <summary>
		/// The setter turns a non-empty key into TextData.GetData(value).Name and a null or empty
		/// one into string.Empty; the getter only returns the stored text.
		/// </summary>
		[GameBase.Util.CSVElement("Text_t_Name")]
		public string Name { 
			get { return _Name; } 
			set { _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}
		private string _Name;
		[GameBase.Util.CSVElement("i_Type")]
		public int Type;
		[GameBase.Util.CSVElement("i_Channel")]
		public int Channel;
		[GameBase.Util.CSVElement("s_Currency")]
		public string Currency;
		[GameBase.Util.CSVElement("i_Price")]
		public int Price;
		[GameBase.Util.CSVElement("s_Image")]
		public string Image;
		[GameBase.Util.CSVElement("i_Order")]
		public int Order;
		[GameBase.Util.CSVElement("i_BuyDia")]
		public int BuyDia;
		[GameBase.Util.CSVElement("i_DayDia")]
		public int DayDia;
		[GameBase.Util.CSVElement("i_Days")]
		public int Days;
		[GameBase.Util.CSVElement("i_Give")]
		public int Give;
		[GameBase.Util.CSVElement("i_Common")]
		public int Common;
		[GameBase.Util.CSVElement("i_Exp")]
		public int Exp;
		[GameBase.Util.CSVElement("s_Identity")]
		public string Identity;
		
		// 克隆
		public virtual VipRechargeData Clone()
		{
			return this.MemberwiseClone() as VipRechargeData;
		}
	}

}
