/*
 * Holds one configuration row per activity id and caches the rows in a static dictionary keyed by
 * Actvt_Id. Rows come from one of three places: the CSV resource "config/BrokenEgg", CSV text
 * handed to LoadFromContent, or, after linkLuaConfig names a Lua table, the Lua functions
 * gameConfig.getConfigTable (whole table) and gameConfig.getConfigEntry (one row). Load and
 * LoadFromContent fill the cache in bulk. GetData reads from the cache and, in Lua mode, fetches
 * missing rows one at a time and remembers keys Lua lacks. linkLuaConfig resets all four static
 * fields, so it has to run before any lookup that should see Lua data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using GameBase;
using GameBase.Util;

namespace Water.Config
{
	public class BrokenEggData
	{
		#region Resources
		/// <summary>
		/// Null until first filled; each loader fills it only when null, except the Lua branch of
		/// Load, which merges into it.
		/// </summary>
		private static Dictionary<uint,BrokenEggData> _dataDic = null;
		#endregion
		
		/// <summary>
		/// Keys for which gameConfig.getConfigEntry returned nothing, so GetData answers null for
		/// them without calling Lua again.
		/// </summary>
		private static List<uint> _emptyDatas;
		
		private static string _luaConfigName;
		
		private static bool loadedFromLua = false;
		
		[CSVElement("i_MainId")]
		public int MainId;
		[CSVElement("k_Actvt_Id")]
		public uint Actvt_Id;
		[CSVElement("i_Item_1")]
		public int Item_1;
		[CSVElement("i_Num_1")]
		public int Num_1;
		[CSVElement("i_Item_2")]
		public int Item_2;
		[CSVElement("i_Num_2")]
		public int Num_2;
		[CSVElement("i_Free_Num")]
		public int Free_Num;
		[CSVElement("i_Group_1")]
		public int Group_1;
		[CSVElement("i_Weight_1")]
		public int Weight_1;
		[CSVElement("i_Minimun_1")]
		public int Minimun_1;
		[CSVElement("i_Group_2")]
		public int Group_2;
		[CSVElement("i_Weight_2")]
		public int Weight_2;
		[CSVElement("i_Minimun_2")]
		public int Minimun_2;
		[CSVElement("i_Group_3")]
		public int Group_3;
		[CSVElement("i_Weight_3")]
		public int Weight_3;
		[CSVElement("i_Minimun_3")]
		public int Minimun_3;
		[CSVElement("i_Group_4")]
		public int Group_4;
		[CSVElement("i_Weight_4")]
		public int Weight_4;
		[CSVElement("i_Minimun_4")]
		public int Minimun_4;
		[CSVElement("i_Give_Group")]
		public int Give_Group;
		[CSVElement("i_Give_Weight")]
		public int Give_Weight;
		[CSVElement("i_Give_Minimun")]
		public int Give_Minimun;

		public BrokenEggData()
		{
		}
		
		/// <summary>
		/// 将配置表关联到Lua。调用后，数据将来自Lua默认格式的配置表
		/// </summary>
		/// <param name='luaConfigName'>
		/// Lua配置名称. 配置表的名称，不用带.in.lua后缀。
		/// 如: brokenEgg.in.lua 传入 brokenEgg即可
		/// </param>
		public static void linkLuaConfig(string luaConfigName_)
		{
			// Clearing the cache, the loaded flag and the miss list together makes the next Load
			// or GetData read from the newly named table instead of rows already cached.
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		/// <summary>
		/// 从Lua的Table创建数据
		/// </summary>
		private static BrokenEggData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			BrokenEggData data_ = new BrokenEggData();
			data_.MainId = t_.getIntSelfField("MainId");
			data_.Actvt_Id = t_.getUIntSelfField("Actvt_Id");
			data_.Item_1 = t_.getIntSelfField("Item_1");
			data_.Num_1 = t_.getIntSelfField("Num_1");
			data_.Item_2 = t_.getIntSelfField("Item_2");
			data_.Num_2 = t_.getIntSelfField("Num_2");
			data_.Free_Num = t_.getIntSelfField("Free_Num");
			data_.Group_1 = t_.getIntSelfField("Group_1");
			data_.Weight_1 = t_.getIntSelfField("Weight_1");
			data_.Minimun_1 = t_.getIntSelfField("Minimun_1");
			data_.Group_2 = t_.getIntSelfField("Group_2");
			data_.Weight_2 = t_.getIntSelfField("Weight_2");
			data_.Minimun_2 = t_.getIntSelfField("Minimun_2");
			data_.Group_3 = t_.getIntSelfField("Group_3");
			data_.Weight_3 = t_.getIntSelfField("Weight_3");
			data_.Minimun_3 = t_.getIntSelfField("Minimun_3");
			data_.Group_4 = t_.getIntSelfField("Group_4");
			data_.Weight_4 = t_.getIntSelfField("Weight_4");
			data_.Minimun_4 = t_.getIntSelfField("Minimun_4");
			data_.Give_Group = t_.getIntSelfField("Give_Group");
			data_.Give_Weight = t_.getIntSelfField("Give_Weight");
			data_.Give_Minimun = t_.getIntSelfField("Give_Minimun");
			return data_;
		}
	
		public static Dictionary<uint, BrokenEggData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, BrokenEggData>("config/BrokenEgg", "k_Actvt_Id");
				}
			}
			else if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new Dictionary<uint, BrokenEggData>();
				}
				var table_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (table_ != null)
				{
					LuaInterface.LuaTable configTable_ = table_ as LuaInterface.LuaTable;
					System.Collections.IEnumerator enumer = ((System.Collections.IEnumerable)configTable_.ListValues).GetEnumerator();
					while (enumer.MoveNext())
					{
						BrokenEggData data_ = GetDataFromLua(enumer.Current as LuaInterface.LuaTable);
						// Rows are keyed by their Actvt_Id field, so of two rows with Actvt_Id 5
						// the later one in enumeration order wins; rows fetched earlier by GetData
						// stay unless a row replaces them.
						_dataDic[data_.Actvt_Id] = data_;
					}
				}
				loadedFromLua = true;
			}
			return _dataDic;
		}
		
		public static Dictionary<uint, BrokenEggData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, BrokenEggData>(content_, "k_Actvt_Id");
			}
			return _dataDic;
		}

		public static BrokenEggData GetData(uint key)
		{
			if (_dataDic == null)
			{
				// In CSV mode the first lookup parses the whole file; in Lua mode it starts an
				// empty cache that lookups fill row by row.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, BrokenEggData>();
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
				// The uint key is cast to int, so in the default unchecked context a key of
				// 3000000000 reaches Lua as -1294967296.
				var table_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (table_ != null)
				{
					LuaInterface.LuaTable t_ = table_ as LuaInterface.LuaTable;
					BrokenEggData data_ = GetDataFromLua(t_);
					// The row is cached under its own Actvt_Id, not under key, so later lookups
					// hit the cache only when the two match.
					_dataDic[data_.Actvt_Id] = data_;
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

		public virtual BrokenEggData Clone()
		{
			// Every field is a number, so this shallow copy shares nothing with the cached row.
			return MemberwiseClone() as BrokenEggData;
		}
	}
}
