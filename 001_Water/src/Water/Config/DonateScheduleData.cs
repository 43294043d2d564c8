/*
 * Keeps config rows keyed by Id in a static dictionary; each row holds a type, a count and three
 * award triples of type, id and number. Load fills the dictionary from a CSV file or, once
 * linkLuaConfig names a Lua config, from the full Lua table. GetData serves one row, asking Lua
 * per key when linked and caching both hits and misses. Every path writes the same dictionary
 * field.
 */
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
	public class DonateScheduleData
	{
		private static List<uint> _emptyDatas = null;

		/// <summary>
		/// Clearing _dataDic and loadedFromLua forces the next Load or GetData to rebuild from Lua,
		/// and clearing the miss list lets keys that were absent before be asked again.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		private static DonateScheduleData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			DonateScheduleData data = new DonateScheduleData();
			data.Id = t_.getUIntSelfField("Id");
			data.Type = t_.getIntSelfField("Type");
			data.num = t_.getIntSelfField("num");
			data.AwardType1 = t_.getIntSelfField("AwardType1");
			data.AwardId1 = t_.getIntSelfField("AwardId1");
			data.AwardNum1 = t_.getIntSelfField("AwardNum1");
			data.AwardType2 = t_.getIntSelfField("AwardType2");
			data.AwardId2 = t_.getIntSelfField("AwardId2");
			data.AwardNum2 = t_.getIntSelfField("AwardNum2");
			data.AwardType3 = t_.getIntSelfField("AwardType3");
			data.AwardId3 = t_.getIntSelfField("AwardId3");
			data.AwardNum3 = t_.getIntSelfField("AwardNum3");
			return data;
		}

		private static Dictionary<uint, DonateScheduleData> _dataDic = null;

		/// <summary>
		/// 加载配置文件数据
		/// </summary>
		public static Dictionary<uint, DonateScheduleData> Load()
		{
			if (_luaConfigName != null)
			{
				if (!loadedFromLua)
				{
					if (_dataDic == null)
					{
						// Created only if absent, so rows GetData already cached stay, and rows
						// from the full table then overwrite them by Id.
						_dataDic = new Dictionary<uint, DonateScheduleData>(); 
					}

				    object t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (t_ != null)
					{
						LuaInterface.LuaTable binTable_ = t_ as LuaInterface.LuaTable;
						foreach (object o_ in binTable_.ListValues)
						{
							DonateScheduleData data = GetDataFromLua(o_ as LuaInterface.LuaTable);
							_dataDic[data.Id] = data;
						}
					}
					loadedFromLua = true;
				}
			}
			else
			{
				if (_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, DonateScheduleData>("config/DonateSchedule", "k_Id");
				}
			}

			return _dataDic;
		}
		
		/// <summary>
		/// 从文本内容加载数据
		/// </summary>
		public static Dictionary<uint, DonateScheduleData> LoadFromContent(string content_)
		{
			// Ignores content_ once the cache exists, including what GetData cached.
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, DonateScheduleData>(content_, "k_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Gets the data.
		/// </summary>
		public static DonateScheduleData GetData(uint key)
		{
			if (_dataDic == null)
			{
				// In Lua mode this starts an empty cache rather than calling Load, so a single
				// lookup fetches one entry instead of the whole table. Without Lua, Load parses
				// the CSV.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, DonateScheduleData>();
			}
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
				object t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (t_ != null)
				{
					LuaInterface.LuaTable t1_ = t_ as LuaInterface.LuaTable;
					DonateScheduleData data = GetDataFromLua(t1_);
					// Stored under the Id field of the returned row, which is what later cache
					// lookups match against.
					_dataDic[data.Id] = data;
					return data;
				}
				else
				{
					if (_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}

					_emptyDatas.Add(key);
				}
			}

			// Reached on a recorded miss, or when no Lua config is linked and the CSV lacks the
			// key; that second case is not recorded.
			return null;
		}

        //============================================================变量定义
		[CSVElement("k_Id")]
		public uint Id;

		[CSVElement("i_Type")]
		public int Type;

		[CSVElement("i_num")]
		public int num;

		[CSVElement("i_AwardType1")]
		public int AwardType1;

		[CSVElement("i_AwardId1")]
		public int AwardId1;

		[CSVElement("i_AwardNum1")]
		public int AwardNum1;

		[CSVElement("i_AwardType2")]
		public int AwardType2;

		[CSVElement("i_AwardId2")]
		public int AwardId2;

		[CSVElement("i_AwardNum2")]
		public int AwardNum2;

		[CSVElement("i_AwardType3")]
		public int AwardType3;

		[CSVElement("i_AwardId3")]
		public int AwardId3;

		[CSVElement("i_AwardNum3")]
		public int AwardNum3;

		#region Getter&Setter
        #endregion

		
		#region Utils

		/// <summary>
		/// Returns a copy.
		/// </summary>
		public virtual DonateScheduleData Clone()
		{
			// MemberwiseClone makes a shallow copy, and every field here is a number, so edits to
			// the copy leave the cached row unchanged.
			return this.MemberwiseClone() as DonateScheduleData;
		}
		#endregion

        private static string _luaConfigName;

        private static bool loadedFromLua;
    }
}
