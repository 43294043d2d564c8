/*
 * Holds one row of the Viplv table, a set of per-level integer settings plus localized name,
 * description and daily description, and keeps all rows in a static dictionary keyed by lv. Which
 * source fills that dictionary depends on linkLuaConfig. Without a link, Load, LoadFromContent or
 * the first GetData parses CSV data once. With a link, Load copies the whole Lua table once,
 * GetData fetches missing keys one at a time, and keys Lua did not return are listed to avoid
 * repeated calls. Because every path shares the one cache, switching sources goes through
 * linkLuaConfig, which clears it.
 */
using System;

namespace Water.Config
{
	/// <summary>
	/// ViplvData 配置数据读取类
	/// </summary>
	public class ViplvData
	{
		[GameBase.Util.CSVElement("i_ID")]
		public int ID;
		/// <summary>
		/// lv, not ID, is the key: both CSV parse calls name the column k_lv, and the Lua paths
		/// store rows under lv.
		/// </summary>
		[GameBase.Util.CSVElement("k_lv")]
		public uint lv;
		[GameBase.Util.CSVElement("s_Icon")]
		public string Icon;
		/// <summary>
		/// Backing fields for the three text properties; the Lua path assigns them directly,
		/// bypassing the TextData translation done by the setters.
		/// </summary>
		private string _Name;
		private string _Describe;
		[GameBase.Util.CSVElement("i_VipGift")]
		public int VipGift;
		[GameBase.Util.CSVElement("i_Original")]
		public int Original;
		[GameBase.Util.CSVElement("i_Bargain")]
		public int Bargain;
		[GameBase.Util.CSVElement("i_Vip_num")]
		public int Vip_num;
		[GameBase.Util.CSVElement("i_Gold_Times")]
		public int Gold_Times;
		[GameBase.Util.CSVElement("i_Ifshenmo")]
		public int Ifshenmo;
		[GameBase.Util.CSVElement("i_Gold_Crit")]
		public int Gold_Crit;
		[GameBase.Util.CSVElement("i_ResetStage")]
		public int ResetStage;
		[GameBase.Util.CSVElement("i_BuyLotGold")]
		public int BuyLotGold;
		[GameBase.Util.CSVElement("i_HeroNum")]
		public int HeroNum;
		[GameBase.Util.CSVElement("i_EquipNum")]
		public int EquipNum;
		[GameBase.Util.CSVElement("i_TalisNum")]
		public int TalisNum;
		[GameBase.Util.CSVElement("i_Energy_Times")]
		public int Energy_Times;
		[GameBase.Util.CSVElement("i_Hp_Times")]
		public int Hp_Times;
		[GameBase.Util.CSVElement("i_BuyHeroExp")]
		public int BuyHeroExp;
		[GameBase.Util.CSVElement("i_BuyEquipSuit")]
		public int BuyEquipSuit;
		[GameBase.Util.CSVElement("i_BuyAccessory")]
		public int BuyAccessory;
		[GameBase.Util.CSVElement("i_BuyHallowExp")]
		public int BuyHallowExp;
		[GameBase.Util.CSVElement("i_HeroShopRefresh_Times")]
		public int HeroShopRefresh_Times;
		[GameBase.Util.CSVElement("i_BuyFund")]
		public int BuyFund;
		[GameBase.Util.CSVElement("i_CourageShopRefresh_Times")]
		public int CourageShopRefresh_Times;
		[GameBase.Util.CSVElement("i_ResetTower")]
		public int ResetTower;
		[GameBase.Util.CSVElement("i_GroupRush")]
		public int GroupRush;
		[GameBase.Util.CSVElement("i_TravelEnergyReduce")]
		public int TravelEnergyReduce;
		[GameBase.Util.CSVElement("i_Gather1")]
		public int Gather1;
		[GameBase.Util.CSVElement("i_Gather2")]
		public int Gather2;
		[GameBase.Util.CSVElement("i_WildTime")]
		public int WildTime;
		[GameBase.Util.CSVElement("i_FruitRate")]
		public int FruitRate;
		[GameBase.Util.CSVElement("i_FastTravel")]
		public int FastTravel;
		[GameBase.Util.CSVElement("i_AutoTravel")]
		public int AutoTravel;
		[GameBase.Util.CSVElement("i_ArenaPoint")]
		public int ArenaPoint;
		[GameBase.Util.CSVElement("i_ArenaCD")]
		public int ArenaCD;
		[GameBase.Util.CSVElement("i_TravelShop")]
		public int TravelShop;
		[GameBase.Util.CSVElement("i_Sign_Times")]
		public int Sign_Times;
		[GameBase.Util.CSVElement("i_Arena_Fight")]
		public int Arena_Fight;
		[GameBase.Util.CSVElement("i_DailyGift")]
		public int DailyGift;
		private string _DailyDesc;

		[GameBase.Util.CSVElement("Text_t_Name")]
		public string Name
		{
			get{return _Name;}
			// An empty or null cell becomes string.Empty; any other value is looked up as a
			// TextData key and its Name is stored instead of the key.
			set{_Name = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;}
		}
		[GameBase.Util.CSVElement("Text_t_Describe")]
		public string Describe
		{
			get{return _Describe;}
			set{_Describe = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;}
		}
		[GameBase.Util.CSVElement("Text_t_DailyDesc")]
		public string DailyDesc
		{
			get{return _DailyDesc;}
			set{_DailyDesc = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;}
		}
		public ViplvData () {}

		#region Read cs
		/// <summary>
		/// The single class-wide cache returned by Load and LoadFromContent and read by GetData;
		/// null means nothing has been loaded since start-up or the last linkLuaConfig.
		/// </summary>
		private static System.Collections.Generic.Dictionary<uint, ViplvData> _dataDic = null;
		/// <summary>
		/// Lua-mode misses only; stays null until the first miss, so a null list means no recorded
		/// misses.
		/// </summary>
		private static System.Collections.Generic.List<uint> _emptyDatas;
		private static string _luaConfigName;
		/// <summary>
		/// Guards the full-table Lua request so it happens once per link; linkLuaConfig sets it
		/// back to false.
		/// </summary>
		private static bool loadedFromLua = false;

		/// <summary>
		/// Clearing the cache here matters because Load in CSV mode and GetData both treat any
		/// non-null cache as already loaded.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		private static ViplvData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			// Each field is read by its column name minus the prefix; the three text fields get
			// the raw Lua strings.
			return new ViplvData {
				ID = t_.getIntSelfField("ID"),
				lv = t_.getUIntSelfField("lv"),
				Icon = t_.getStringSelfField("Icon"),
				_Name = t_.getStringSelfField("Name"),
				_Describe = t_.getStringSelfField("Describe"),
				VipGift = t_.getIntSelfField("VipGift"),
				Original = t_.getIntSelfField("Original"),
				Bargain = t_.getIntSelfField("Bargain"),
				Vip_num = t_.getIntSelfField("Vip_num"),
				Gold_Times = t_.getIntSelfField("Gold_Times"),
				Ifshenmo = t_.getIntSelfField("Ifshenmo"),
				Gold_Crit = t_.getIntSelfField("Gold_Crit"),
				ResetStage = t_.getIntSelfField("ResetStage"),
				BuyLotGold = t_.getIntSelfField("BuyLotGold"),
				HeroNum = t_.getIntSelfField("HeroNum"),
				EquipNum = t_.getIntSelfField("EquipNum"),
				TalisNum = t_.getIntSelfField("TalisNum"),
				Energy_Times = t_.getIntSelfField("Energy_Times"),
				Hp_Times = t_.getIntSelfField("Hp_Times"),
				BuyHeroExp = t_.getIntSelfField("BuyHeroExp"),
				BuyEquipSuit = t_.getIntSelfField("BuyEquipSuit"),
				BuyAccessory = t_.getIntSelfField("BuyAccessory"),
				BuyHallowExp = t_.getIntSelfField("BuyHallowExp"),
				HeroShopRefresh_Times = t_.getIntSelfField("HeroShopRefresh_Times"),
				BuyFund = t_.getIntSelfField("BuyFund"),
				CourageShopRefresh_Times = t_.getIntSelfField("CourageShopRefresh_Times"),
				ResetTower = t_.getIntSelfField("ResetTower"),
				GroupRush = t_.getIntSelfField("GroupRush"),
				TravelEnergyReduce = t_.getIntSelfField("TravelEnergyReduce"),
				Gather1 = t_.getIntSelfField("Gather1"),
				Gather2 = t_.getIntSelfField("Gather2"),
				WildTime = t_.getIntSelfField("WildTime"),
				FruitRate = t_.getIntSelfField("FruitRate"),
				FastTravel = t_.getIntSelfField("FastTravel"),
				AutoTravel = t_.getIntSelfField("AutoTravel"),
				ArenaPoint = t_.getIntSelfField("ArenaPoint"),
				ArenaCD = t_.getIntSelfField("ArenaCD"),
				TravelShop = t_.getIntSelfField("TravelShop"),
				Sign_Times = t_.getIntSelfField("Sign_Times"),
				Arena_Fight = t_.getIntSelfField("Arena_Fight"),
				DailyGift = t_.getIntSelfField("DailyGift"),
				_DailyDesc = t_.getStringSelfField("DailyDesc"),
			};
		}

		/// <summary>
		/// In CSV mode the file is parsed only while the cache is null.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, ViplvData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
				_dataDic = GameBase.Util.CSVUtil.Parse<uint, ViplvData>("config/Viplv", "k_lv"); 
				}
			} else {
				// After the first pass this branch returns the cache unchanged, even if GetData
				// has since added or missed keys.
				if (!loadedFromLua)
				{
					if (_dataDic == null)
						_dataDic = new System.Collections.Generic.Dictionary<uint, ViplvData>();
					// A null reply leaves only the rows GetData had already cached, or an empty
					// dictionary, and still sets the flag below.
					object jsonData = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (jsonData != null)
					{
						LuaInterface.LuaTable t_ = jsonData as LuaInterface.LuaTable;
						foreach (object table_ in t_.ListValues)
						{
							ViplvData data_ = GetDataFromLua(table_ as LuaInterface.LuaTable);
							// Rows fetched earlier by GetData are replaced when the table contains
							// the same lv, and kept otherwise.
							_dataDic[data_.lv] = data_;
					}
				}
				loadedFromLua = true;
				}
			}
			
			return _dataDic;
		}
		
		public static System.Collections.Generic.Dictionary<uint, ViplvData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				// Runs only when nothing is cached; once Load or GetData has filled the cache,
				// this returns the cached rows and ignores content_.
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, ViplvData>(content_, "k_lv");			
			}
			return _dataDic;
		}

		public static ViplvData GetData(uint key)
		{
			// Without a Lua config, the first lookup loads the CSV.
			if (_dataDic == null)
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, ViplvData>();
			if (_dataDic.ContainsKey(key))
				return _dataDic[key];
			// Checked after the dictionary, so a key later added by Load is found even if it had
			// been recorded as missing.
			if (_emptyDatas != null && _emptyDatas.Contains(key))
				return null;
			if (_luaConfigName != null)
			{
				// The uint key is cast to int for the Lua call, so keys above int.MaxValue wrap to
				// negatives; for example, 3000000000 is passed as -1294967296.
				object entryData_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (entryData_ != null)
				{
					LuaInterface.LuaTable t_ = entryData_ as LuaInterface.LuaTable;
					ViplvData data_ = GetDataFromLua(t_);
					// The row is cached under the lv it carries rather than under key, so a repeat
					// lookup hits the cache only if they match.
					_dataDic[data_.lv] = data_;
					return data_;
				}
				else
				{
					if (_emptyDatas == null)
					_emptyDatas = new System.Collections.Generic.List<uint>();
					// A recorded key stays in the list until linkLuaConfig clears it, so Lua is
					// not asked for it again in the meantime.
					_emptyDatas.Add(key);
				}
			}
			return null;
		}
		#endregion

		public virtual ViplvData Clone()
		{
			// Every field is an int, a uint or a string, so this shallow copy can be edited
			// without touching the cached row.
			return this.MemberwiseClone() as ViplvData;
		}
	}
}
