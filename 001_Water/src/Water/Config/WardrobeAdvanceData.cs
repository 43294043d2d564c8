/*
 * Caches wardrobe advance configuration rows in a static dictionary keyed by Id, read from
 * "config/WardrobeAdvance" or from CSV text with CSVUtil, or from Lua after linkLuaConfig names a
 * table. Load builds or merges the whole cache, and LoadFromContent builds it only when it is
 * empty. GetData answers lookups from the cache, falls back to gameConfig.getConfigEntry in Lua
 * mode, and remembers keys Lua lacks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using GameBase;
using GameBase.Util;

namespace Water.Config
{
	public class WardrobeAdvanceData
	{
		#region Resources
		/// <summary>
		/// Null until first filled; linkLuaConfig sets it back to null so the next access rebuilds
		/// it.
		/// </summary>
		private static Dictionary<uint,WardrobeAdvanceData> _dataDic = null;
		#endregion
		
		private static List<uint> _emptyDatas;
		
		private static string _luaConfigName;
		
		private static bool loadedFromLua = false;
		
		[CSVElement("k_Id")]
		public uint Id;
		[CSVElement("i_FashionId")]
		public int FashionId;
		[CSVElement("i_BlessMax")]
		public int BlessMax;
		[CSVElement("i_ReqItem")]
		public int ReqItem;
		[CSVElement("i_ReqNum")]
		public int ReqNum;
		/// <summary>
		/// BlessNum, Cri, PropId and PropNum stay raw strings; nothing here parses them.
		/// </summary>
		[CSVElement("s_BlessNum")]
		public string BlessNum;
		[CSVElement("s_Cri")]
		public string Cri;
		[CSVElement("i_ReqDia")]
		public int ReqDia;
		[CSVElement("s_PropId")]
		public string PropId;
		[CSVElement("s_PropNum")]
		public string PropNum;

		public WardrobeAdvanceData()
		{
		}
		
		/// <summary>
		/// 将配置表关联到Lua。调用后，数据将来自Lua默认格式的配置表
		/// </summary>
		/// <param name='luaConfigName'>
		/// Lua配置名称. 配置表的名称，不用带.in.lua后缀。
		/// 如: wardrobeAdvance.in.lua 传入 wardrobeAdvance即可
		/// </param>
		public static void linkLuaConfig(string luaConfigName_)
		{
			// Taking a new name discards every cached row and recorded miss, including rows that
			// came from the CSV file.
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		/// <summary>
		/// 从Lua的Table创建数据
		/// </summary>
		private static WardrobeAdvanceData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			WardrobeAdvanceData data_ = new WardrobeAdvanceData();
			data_.Id = t_.getUIntSelfField("Id");
			data_.FashionId = t_.getIntSelfField("FashionId");
			data_.BlessMax = t_.getIntSelfField("BlessMax");
			data_.ReqItem = t_.getIntSelfField("ReqItem");
			data_.ReqNum = t_.getIntSelfField("ReqNum");
			data_.BlessNum = t_.getStringSelfField("BlessNum");
			data_.Cri = t_.getStringSelfField("Cri");
			data_.ReqDia = t_.getIntSelfField("ReqDia");
			data_.PropId = t_.getStringSelfField("PropId");
			data_.PropNum = t_.getStringSelfField("PropNum");
			return data_;
		}
	
		public static Dictionary<uint, WardrobeAdvanceData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
					// Parsed only when the cache is null, so a dictionary built earlier by
					// LoadFromContent is returned as is.
					_dataDic = CSVUtil.Parse<uint, WardrobeAdvanceData>("config/WardrobeAdvance", "k_Id");
				}
			}
			else if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new Dictionary<uint, WardrobeAdvanceData>();
				}
				var table_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (table_ != null)
				{
					LuaInterface.LuaTable configTable_ = table_ as LuaInterface.LuaTable;
					System.Collections.IEnumerator enumer = ((System.Collections.IEnumerable)configTable_.ListValues).GetEnumerator();
					while (enumer.MoveNext())
					{
						WardrobeAdvanceData data_ = GetDataFromLua(enumer.Current as LuaInterface.LuaTable);
						// A later row with the same Id replaces an earlier one.
						_dataDic[data_.Id] = data_;
					}
				}
				loadedFromLua = true;
			}
			return _dataDic;
		}
		
		public static Dictionary<uint, WardrobeAdvanceData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, WardrobeAdvanceData>(content_, "k_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Without a linked Lua config, the first lookup loads the CSV.
		/// </summary>
		public static WardrobeAdvanceData GetData(uint key)
		{
			if (_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, WardrobeAdvanceData>();
			}
			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}
			// Misses are remembered only in Lua mode; in CSV mode an unknown key reaches the final
			// null on every call.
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
					WardrobeAdvanceData data_ = GetDataFromLua(t_);
					_dataDic[data_.Id] = data_;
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

		public virtual WardrobeAdvanceData Clone()
		{
			// Shallow copy: the string fields reference the same strings as the cached row, while
			// assigning a field on the copy leaves the cache unchanged.
			return MemberwiseClone() as WardrobeAdvanceData;
		}
	}
}
