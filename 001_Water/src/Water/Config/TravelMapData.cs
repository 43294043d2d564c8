/*
 * Caches map configuration rows in a static dictionary keyed by Map_Id. The rows are loaded from
 * "config/TravelMap" or from CSV text through CSVUtil, or from Lua through
 * gameConfig.getConfigTable and gameConfig.getConfigEntry once linkLuaConfig has named a table.
 * Name and ChapOrder are properties that resolve a text key through TextData.GetData when set,
 * while the Lua reader stores their raw strings straight into the backing fields. GetData relies
 * on the same cache that Load and LoadFromContent fill, and in Lua mode it asks Lua for rows it
 * has not seen.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using GameBase;
using GameBase.Util;

namespace Water.Config
{
	public class TravelMapData
	{
		#region Resources
		/// <summary>
		/// In Lua mode this can hold a mix of rows fetched one at a time by GetData and rows merged
		/// in by Load.
		/// </summary>
		private static Dictionary<uint,TravelMapData> _dataDic = null;
		#endregion
		
		private static List<uint> _emptyDatas;
		
		/// <summary>
		/// Null selects the CSV file; only linkLuaConfig sets it.
		/// </summary>
		private static string _luaConfigName;
		
		private static bool loadedFromLua = false;
		
		[CSVElement("i_Id")]
		public int Id;
		[CSVElement("k_Map_Id")]
		public uint Map_Id;
		private string _Name;
		private string _ChapOrder;
		[CSVElement("i_FirstStage")]
		public int FirstStage;
		[CSVElement("i_Type")]
		public int Type;
		/// <summary>
		/// PreMap and the AwardType, StarAward and AwardNum columns are kept as raw strings;
		/// nothing here splits or converts them.
		/// </summary>
		[CSVElement("s_PreMap")]
		public string PreMap;
		[CSVElement("i_LastStage")]
		public int LastStage;
		[CSVElement("i_Order")]
		public int Order;
		[CSVElement("i_ReqStar1")]
		public int ReqStar1;
		[CSVElement("s_AwardType1")]
		public string AwardType1;
		[CSVElement("s_StarAward1")]
		public string StarAward1;
		[CSVElement("s_AwardNum1")]
		public string AwardNum1;
		[CSVElement("i_ReqStar2")]
		public int ReqStar2;
		[CSVElement("s_AwardType2")]
		public string AwardType2;
		[CSVElement("s_StarAward2")]
		public string StarAward2;
		[CSVElement("s_AwardNum2")]
		public string AwardNum2;
		[CSVElement("i_ReqStar3")]
		public int ReqStar3;
		[CSVElement("s_AwardType3")]
		public string AwardType3;
		[CSVElement("s_StarAward3")]
		public string StarAward3;
		[CSVElement("s_AwardNum3")]
		public string AwardNum3;
		[CSVElement("i_template")]
		public int template;
		[CSVElement("i_pages")]
		public int pages;
		[CSVElement("s_MapImg")]
		public string MapImg;
		[CSVElement("s_TitleImg")]
		public string TitleImg;

		public TravelMapData()
		{
		}
		
		/// <summary>
		/// 将配置表关联到Lua。调用后，数据将来自Lua默认格式的配置表
		/// </summary>
		/// <param name='luaConfigName'>
		/// Lua配置名称. 配置表的名称，不用带.in.lua后缀。
		/// 如: TravelMap.in.lua 传入 TravelMap即可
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
		private static TravelMapData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			TravelMapData data_ = new TravelMapData();
			data_.Id = t_.getIntSelfField("Id");
			data_.Map_Id = t_.getUIntSelfField("Map_Id");
			// Stored without the setter's TextData lookup, unlike values assigned through the Name
			// property.
			data_._Name = t_.getStringSelfField("Name");
			data_._ChapOrder = t_.getStringSelfField("ChapOrder");
			data_.FirstStage = t_.getIntSelfField("FirstStage");
			data_.Type = t_.getIntSelfField("Type");
			data_.PreMap = t_.getStringSelfField("PreMap");
			data_.LastStage = t_.getIntSelfField("LastStage");
			data_.Order = t_.getIntSelfField("Order");
			data_.ReqStar1 = t_.getIntSelfField("ReqStar1");
			data_.AwardType1 = t_.getStringSelfField("AwardType1");
			data_.StarAward1 = t_.getStringSelfField("StarAward1");
			data_.AwardNum1 = t_.getStringSelfField("AwardNum1");
			data_.ReqStar2 = t_.getIntSelfField("ReqStar2");
			data_.AwardType2 = t_.getStringSelfField("AwardType2");
			data_.StarAward2 = t_.getStringSelfField("StarAward2");
			data_.AwardNum2 = t_.getStringSelfField("AwardNum2");
			data_.ReqStar3 = t_.getIntSelfField("ReqStar3");
			data_.AwardType3 = t_.getStringSelfField("AwardType3");
			data_.StarAward3 = t_.getStringSelfField("StarAward3");
			data_.AwardNum3 = t_.getStringSelfField("AwardNum3");
			data_.template = t_.getIntSelfField("template");
			data_.pages = t_.getIntSelfField("pages");
			data_.MapImg = t_.getStringSelfField("MapImg");
			data_.TitleImg = t_.getStringSelfField("TitleImg");
			return data_;
		}
	
		public static Dictionary<uint, TravelMapData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, TravelMapData>("config/TravelMap", "k_Map_Id");
				}
			}
			else if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new Dictionary<uint, TravelMapData>();
				}
				// When this returns null, loadedFromLua is still set, so the full table is not
				// requested again until linkLuaConfig runs.
				var table_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (table_ != null)
				{
					LuaInterface.LuaTable configTable_ = table_ as LuaInterface.LuaTable;
					System.Collections.IEnumerator enumer = ((System.Collections.IEnumerable)configTable_.ListValues).GetEnumerator();
					while (enumer.MoveNext())
					{
						TravelMapData data_ = GetDataFromLua(enumer.Current as LuaInterface.LuaTable);
						_dataDic[data_.Map_Id] = data_;
					}
				}
				loadedFromLua = true;
			}
			return _dataDic;
		}
		
		public static Dictionary<uint, TravelMapData> LoadFromContent(string content_)
		{
			// Ignores content_ whenever a dictionary already exists, including what GetData
			// cached.
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, TravelMapData>(content_, "k_Map_Id");
			}
			return _dataDic;
		}

		public static TravelMapData GetData(uint key)
		{
			if (_dataDic == null)
			{
				// In CSV mode this calls Load, which parses the file once; a key missing from the
				// file then falls through to the final null.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TravelMapData>();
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
				// Keys above int.MaxValue wrap on this cast in the default unchecked context; for
				// example, 4294967295 is sent as -1.
				var table_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (table_ != null)
				{
					LuaInterface.LuaTable t_ = table_ as LuaInterface.LuaTable;
					TravelMapData data_ = GetDataFromLua(t_);
					// The row is cached under its own Map_Id; if Lua answers key 7 with a row
					// whose Map_Id is 8, a later GetData(7) calls Lua again.
					_dataDic[data_.Map_Id] = data_;
					return data_;
				}
				else
				{
					if (_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}
					// Only a null answer is recorded here; linkLuaConfig clears the list, so
					// recorded keys are tried again against a newly linked table.
					_emptyDatas.Add(key);
				}
			}
			return null;
		}
		
		[CSVElement("Text_t_Name")]
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				// Null or empty becomes string.Empty; any other value is looked up as a TextData
				// key and that entry's Name is stored.
				_Name = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;
			}
		}
		[CSVElement("Text_t_ChapOrder")]
		public string ChapOrder
		{
			get
			{
				return _ChapOrder;
			}
			set
			{
				_ChapOrder = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;
			}
		}

		public virtual TravelMapData Clone()
		{
			return MemberwiseClone() as TravelMapData;
		}
	}
}
