/*
 * Holds one row of the Daily config table and keeps a static, class-wide cache of rows keyed by
 * Daily_Id. Rows come either from the CSV resource config/Daily or, once linkLuaConfig names a Lua
 * config, from tables returned by Lua functions. In CSV mode, Load or LoadFromContent parses
 * everything at once and GetData only reads the cache. In Lua mode, Load pulls the whole table
 * once, while GetData fetches single entries on demand and remembers keys Lua did not return.
 * linkLuaConfig clears all cached state, so it has to run before any lookup that should use the
 * new source.
 */
using System;

namespace Water.Config
{
	/// <summary>
	/// DailyData 配置数据读取类
	/// </summary>
	public class DailyData
	{
		[GameBase.Util.CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// This column is the key passed to CSVUtil.Parse and ParseContent; the Lua path reads the
		/// same value from the field named Daily_Id, without the column prefix.
		/// </summary>
		[GameBase.Util.CSVElement("k_Daily_Id")]
		public uint Daily_Id;
		/// <summary>
		/// Backing fields for the text properties below; GetDataFromLua writes them directly, so
		/// Lua values are stored as given and skip the TextData lookup the setters perform.
		/// </summary>
		private string _zName;
		private string _Name;
		[GameBase.Util.CSVElement("i_Stage_Type")]
		public int Stage_Type;
		[GameBase.Util.CSVElement("i_Stage_Difficulty")]
		public int Stage_Difficulty;
		[GameBase.Util.CSVElement("i_Stage_Id")]
		public int Stage_Id;
		[GameBase.Util.CSVElement("i_DifficultyId")]
		public int DifficultyId;
		[GameBase.Util.CSVElement("i_Battle_Num")]
		public int Battle_Num;
		[GameBase.Util.CSVElement("s_Pic")]
		public string Pic;
		[GameBase.Util.CSVElement("i_Prev_Stage")]
		public int Prev_Stage;
		[GameBase.Util.CSVElement("i_Next_Stage")]
		public int Next_Stage;
		[GameBase.Util.CSVElement("i_Request_Level")]
		public int Request_Level;
		[GameBase.Util.CSVElement("i_Cost")]
		public int Cost;
		[GameBase.Util.CSVElement("i_Hero_Exp")]
		public int Hero_Exp;
		[GameBase.Util.CSVElement("i_First_Hero_Exp")]
		public int First_Hero_Exp;
		[GameBase.Util.CSVElement("s_Drop_Box1")]
		public string Drop_Box1;
		[GameBase.Util.CSVElement("s_Drop_Box2")]
		public string Drop_Box2;
		[GameBase.Util.CSVElement("s_Drop_Box3")]
		public string Drop_Box3;
		[GameBase.Util.CSVElement("s_Drop_Box4")]
		public string Drop_Box4;
		[GameBase.Util.CSVElement("i_DropBox")]
		public int DropBox;
		[GameBase.Util.CSVElement("i_DropRate1")]
		public int DropRate1;
		[GameBase.Util.CSVElement("i_DropRate2")]
		public int DropRate2;
		private string _dec;
		[GameBase.Util.CSVElement("s_open_time")]
		public string open_time;

		[GameBase.Util.CSVElement("Text_t_zName")]
		public string zName
		{
			get{return _zName;}
			// The CSV cell holds a text key: null or empty gives string.Empty, anything else is
			// replaced by the Name of the TextData entry for that key.
			set{_zName = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;}
		}
		[GameBase.Util.CSVElement("Text_t_Name")]
		public string Name
		{
			get{return _Name;}
			set{_Name = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;}
		}
		[GameBase.Util.CSVElement("Text_t_dec")]
		public string dec
		{
			get{return _dec;}
			set{_dec = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;}
		}
		public DailyData () {}

		#region Read cs
		/// <summary>
		/// Class-wide cache shared by every lookup; it stays null until the first Load,
		/// LoadFromContent or GetData and goes back to null on linkLuaConfig.
		/// </summary>
		private static System.Collections.Generic.Dictionary<uint, DailyData> _dataDic = null;
		/// <summary>
		/// Keys that a single-entry Lua lookup returned nothing for, so repeat lookups skip the Lua
		/// call; only the Lua branch of GetData adds to it.
		/// </summary>
		private static System.Collections.Generic.List<uint> _emptyDatas;
		private static string _luaConfigName;
		/// <summary>
		/// Set after the first Lua-mode Load even when Lua returned no table, so the full table is
		/// requested at most once per link.
		/// </summary>
		private static bool loadedFromLua = false;

		/// <summary>
		/// A name switches later loads to Lua and null switches back to CSV; in both cases the
		/// cache, the miss list and the loaded flag are cleared, so no rows from the old source
		/// survive.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		private static DailyData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			return new DailyData {
				Id = t_.getIntSelfField("Id"),
				Daily_Id = t_.getUIntSelfField("Daily_Id"),
				_zName = t_.getStringSelfField("zName"),
				_Name = t_.getStringSelfField("Name"),
				Stage_Type = t_.getIntSelfField("Stage_Type"),
				Stage_Difficulty = t_.getIntSelfField("Stage_Difficulty"),
				Stage_Id = t_.getIntSelfField("Stage_Id"),
				DifficultyId = t_.getIntSelfField("DifficultyId"),
				Battle_Num = t_.getIntSelfField("Battle_Num"),
				Pic = t_.getStringSelfField("Pic"),
				Prev_Stage = t_.getIntSelfField("Prev_Stage"),
				Next_Stage = t_.getIntSelfField("Next_Stage"),
				Request_Level = t_.getIntSelfField("Request_Level"),
				Cost = t_.getIntSelfField("Cost"),
				Hero_Exp = t_.getIntSelfField("Hero_Exp"),
				First_Hero_Exp = t_.getIntSelfField("First_Hero_Exp"),
				Drop_Box1 = t_.getStringSelfField("Drop_Box1"),
				Drop_Box2 = t_.getStringSelfField("Drop_Box2"),
				Drop_Box3 = t_.getStringSelfField("Drop_Box3"),
				Drop_Box4 = t_.getStringSelfField("Drop_Box4"),
				DropBox = t_.getIntSelfField("DropBox"),
				DropRate1 = t_.getIntSelfField("DropRate1"),
				DropRate2 = t_.getIntSelfField("DropRate2"),
				_dec = t_.getStringSelfField("dec"),
				open_time = t_.getStringSelfField("open_time"),
			};
		}

		/// <summary>
		/// CSV parsing happens only while the cache is null.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, DailyData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
				_dataDic = GameBase.Util.CSVUtil.Parse<uint, DailyData>("config/Daily", "k_Daily_Id"); 
				}
			} else {
				// Rows GetData has already cached stay in the dictionary; the full table only adds
				// rows or replaces those with the same Daily_Id.
				if (!loadedFromLua)
				{
					if (_dataDic == null)
						_dataDic = new System.Collections.Generic.Dictionary<uint, DailyData>();
					object jsonData = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (jsonData != null)
					{
						LuaInterface.LuaTable t_ = jsonData as LuaInterface.LuaTable;
						foreach (object table_ in t_.ListValues)
						{
							DailyData data_ = GetDataFromLua(table_ as LuaInterface.LuaTable);
							_dataDic[data_.Daily_Id] = data_;
					}
				}
				loadedFromLua = true;
				}
			}
			
			return _dataDic;
		}
		
		/// <summary>
		/// Ignores content_ once any cache exists, including what GetData cached.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, DailyData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				// In Lua mode this still parses the CSV text when the cache is null and leaves
				// loadedFromLua false, so a later Load merges the Lua table over these rows.
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, DailyData>(content_, "k_Daily_Id");			
			}
			return _dataDic;
		}

		public static DailyData GetData(uint key)
		{
			if (_dataDic == null)
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, DailyData>();
			if (_dataDic.ContainsKey(key))
				return _dataDic[key];
			if (_emptyDatas != null && _emptyDatas.Contains(key))
				return null;
			if (_luaConfigName != null)
			{
				// Example: GetData(7) with nothing cached calls getConfigEntry with 7; a null
				// reply adds 7 to _emptyDatas, and the next GetData(7) returns null without
				// calling Lua.
				object entryData_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (entryData_ != null)
				{
					LuaInterface.LuaTable t_ = entryData_ as LuaInterface.LuaTable;
					DailyData data_ = GetDataFromLua(t_);
					// The row is stored under the Daily_Id it carries rather than under key, so a
					// later lookup hits the cache only when the two are equal.
					_dataDic[data_.Daily_Id] = data_;
					return data_;
				}
				else
				{
					if (_emptyDatas == null)
					_emptyDatas = new System.Collections.Generic.List<uint>();
					_emptyDatas.Add(key);
				}
			}
			return null;
		}
		#endregion

		public virtual DailyData Clone()
		{
			// Every field is a number or a string, so this shallow copy can be edited without
			// changing the cached row.
			return this.MemberwiseClone() as DailyData;
		}
	}
}
