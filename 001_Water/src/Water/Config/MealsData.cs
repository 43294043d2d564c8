/*
 * Caches configuration rows in a static dictionary keyed by id. The rows are parsed from
 * "config/Meals" by CSVUtil or, once linkLuaConfig names a table, read from Lua through
 * gameConfig.getConfigTable and gameConfig.getConfigEntry. Load and LoadFromContent fill the cache
 * in bulk, and GetData answers single lookups from it. All of them share the same static fields,
 * so linking a new Lua table resets what every one of them sees.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using GameBase;
using GameBase.Util;

namespace Water.Config
{
	public class MealsData
	{
		#region Resources
		private static Dictionary<uint,MealsData> _dataDic = null;
		#endregion
		
		private static List<uint> _emptyDatas;
		
		/// <summary>
		/// Null means CSV mode; otherwise it is the Lua table name passed to both Lua functions.
		/// </summary>
		private static string _luaConfigName;
		
		/// <summary>
		/// Set once Load has merged the whole Lua table; GetData does not set it, so Load still
		/// merges the table after row-by-row lookups.
		/// </summary>
		private static bool loadedFromLua = false;
		
		[CSVElement("k_id")]
		public uint id;
		[CSVElement("i_activityid")]
		public int activityid;
		[CSVElement("s_time")]
		public string time;
		[CSVElement("s_halftime")]
		public string halftime;
		[CSVElement("i_AwardType")]
		public int AwardType;
		[CSVElement("i_AwardId")]
		public int AwardId;
		[CSVElement("i_AwardNum")]
		public int AwardNum;
		[CSVElement("i_Group_Chance1")]
		public int Group_Chance1;
		[CSVElement("i_AwardType1")]
		public int AwardType1;
		[CSVElement("i_AwardId1")]
		public int AwardId1;
		[CSVElement("i_AwardNum1")]
		public int AwardNum1;
		[CSVElement("i_Group_Chance2")]
		public int Group_Chance2;

		public MealsData()
		{
		}
		
		/// <summary>
		/// 将配置表关联到Lua。调用后，数据将来自Lua默认格式的配置表
		/// </summary>
		/// <param name='luaConfigName'>
		/// Lua配置名称. 配置表的名称，不用带.in.lua后缀。
		/// 如: meals.in.lua 传入 meals即可
		/// </param>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		/// <summary>
		/// 从Lua的Table创建数据
		/// </summary>
		private static MealsData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			MealsData data_ = new MealsData();
			data_.id = t_.getUIntSelfField("id");
			data_.activityid = t_.getIntSelfField("activityid");
			// time and halftime are copied as raw strings; nothing here parses them.
			data_.time = t_.getStringSelfField("time");
			data_.halftime = t_.getStringSelfField("halftime");
			data_.AwardType = t_.getIntSelfField("AwardType");
			data_.AwardId = t_.getIntSelfField("AwardId");
			data_.AwardNum = t_.getIntSelfField("AwardNum");
			data_.Group_Chance1 = t_.getIntSelfField("Group_Chance1");
			data_.AwardType1 = t_.getIntSelfField("AwardType1");
			data_.AwardId1 = t_.getIntSelfField("AwardId1");
			data_.AwardNum1 = t_.getIntSelfField("AwardNum1");
			data_.Group_Chance2 = t_.getIntSelfField("Group_Chance2");
			return data_;
		}
	
		public static Dictionary<uint, MealsData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, MealsData>("config/Meals", "k_id");
				}
			}
			else if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new Dictionary<uint, MealsData>();
				}
				// loadedFromLua is set below even when this returns null, so a missing Lua table
				// is not requested again until linkLuaConfig runs.
				var table_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (table_ != null)
				{
					LuaInterface.LuaTable configTable_ = table_ as LuaInterface.LuaTable;
					System.Collections.IEnumerator enumer = ((System.Collections.IEnumerable)configTable_.ListValues).GetEnumerator();
					while (enumer.MoveNext())
					{
						MealsData data_ = GetDataFromLua(enumer.Current as LuaInterface.LuaTable);
						_dataDic[data_.id] = data_;
					}
				}
				loadedFromLua = true;
			}
			return _dataDic;
		}
		
		public static Dictionary<uint, MealsData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, MealsData>(content_, "k_id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Returns null for uncached keys unless a Lua config is linked; without one, the first call
		/// loads the CSV.
		/// </summary>
		public static MealsData GetData(uint key)
		{
			if (_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, MealsData>();
			}
			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}
			// In Lua mode a key recorded as missing returns null at once; for example, after
			// GetData(9) found no Lua row, the next GetData(9) makes no Lua call.
			if (_emptyDatas != null && _emptyDatas.Contains(key))
			{
				return null;
			}
			if (_luaConfigName != null)
			{
				var table_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (table_ != null)
				{
					LuaInterface.LuaTable t_ = table_ as LuaInterface.LuaTable;
					MealsData data_ = GetDataFromLua(t_);
					_dataDic[data_.id] = data_;
					return data_;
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
			return null;
		}

		public virtual MealsData Clone()
		{
			// The copy is shallow: time and halftime reference the same strings as the cached row,
			// and reassigning them on the copy leaves the cached row unchanged.
			return MemberwiseClone() as MealsData;
		}
	}
}
