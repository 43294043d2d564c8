/*
 * Caches NPC configuration rows in a static dictionary keyed by Npc_Id. The rows are built from
 * "config/Npc" through CSVUtil, from CSV text given to LoadFromContent, or from Lua via
 * gameConfig.getConfigTable and gameConfig.getConfigEntry after linkLuaConfig. Five text columns
 * (Name, Job, Dialogue, Func1, Func2) are properties whose setters turn a key into text through
 * TextData.GetData, while the Lua reader writes their backing fields directly. Load fills the
 * cache in bulk, GetData serves single rows and fetches missing ones from Lua, and linkLuaConfig
 * clears the shared state both rely on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using GameBase;
using GameBase.Util;

namespace Water.Config
{
	public class NpcData
	{
		#region Resources
		/// <summary>
		/// Null until the first Load, LoadFromContent or GetData; LoadFromContent and the CSV
		/// branch of Load leave an existing dictionary untouched.
		/// </summary>
		private static Dictionary<uint,NpcData> _dataDic = null;
		#endregion
		
		/// <summary>
		/// A List, so the check in GetData is a linear scan over every key Lua has reported
		/// missing.
		/// </summary>
		private static List<uint> _emptyDatas;
		
		private static string _luaConfigName;
		
		private static bool loadedFromLua = false;
		
		[CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// Npc_Id, not Id, is the dictionary key: its column "k_Npc_Id" is the key column passed to
		/// CSVUtil, and the Lua path stores rows under it.
		/// </summary>
		[CSVElement("k_Npc_Id")]
		public uint Npc_Id;
		/// <summary>
		/// Backing field of Name; _Job, _Dialogue, _Func1 and _Func2 work the same way, and
		/// GetDataFromLua fills all five without going through the property setters.
		/// </summary>
		private string _Name;
		private string _Job;
		[CSVElement("s_Image")]
		public string Image;
		[CSVElement("i_Type")]
		public int Type;
		[CSVElement("s_Pos")]
		public string Pos;
		[CSVElement("i_Direction")]
		public int Direction;
		[CSVElement("i_CreatType")]
		public int CreatType;
		[CSVElement("i_LimitNum")]
		public int LimitNum;
		[CSVElement("i_IsDialogue")]
		public int IsDialogue;
		private string _Dialogue;
		[CSVElement("i_OffsetAngle")]
		public int OffsetAngle;
		[CSVElement("i_Scaling")]
		public int Scaling;
		[CSVElement("i_PanelScale")]
		public int PanelScale;
		[CSVElement("s_Portrait")]
		public string Portrait;
		[CSVElement("s_ModelId")]
		public string ModelId;
		[CSVElement("s_UIModelId")]
		public string UIModelId;
		[CSVElement("s_Snd")]
		public string Snd;
		[CSVElement("i_Func")]
		public int Func;
		[CSVElement("i_FuncType")]
		public int FuncType;
		private string _Func1;
		private string _Func2;
		[CSVElement("i_FuncValue1")]
		public int FuncValue1;
		[CSVElement("i_FuncValue2")]
		public int FuncValue2;
		[CSVElement("i_FuncValue3")]
		public int FuncValue3;
		[CSVElement("i_FuncValue4")]
		public int FuncValue4;
		[CSVElement("i_FuncValue5")]
		public int FuncValue5;
		[CSVElement("i_IfMove")]
		public int IfMove;
		[CSVElement("s_SoundBox")]
		public string SoundBox;
		[CSVElement("i_interval")]
		public int interval;
		[CSVElement("i_ContentGroup")]
		public int ContentGroup;

		public NpcData()
		{
		}
		
		/// <summary>
		/// 将配置表关联到Lua。调用后，数据将来自Lua默认格式的配置表
		/// </summary>
		/// <param name='luaConfigName'>
		/// Lua配置名称. 配置表的名称，不用带.in.lua后缀。
		/// 如: npc.in.lua 传入 npc即可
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
		private static NpcData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			NpcData data_ = new NpcData();
			data_.Id = t_.getIntSelfField("Id");
			data_.Npc_Id = t_.getUIntSelfField("Npc_Id");
			// Writing _Name rather than Name skips the TextData lookup, so whatever string Lua
			// supplies is kept as given.
			data_._Name = t_.getStringSelfField("Name");
			data_._Job = t_.getStringSelfField("Job");
			data_.Image = t_.getStringSelfField("Image");
			data_.Type = t_.getIntSelfField("Type");
			data_.Pos = t_.getStringSelfField("Pos");
			data_.Direction = t_.getIntSelfField("Direction");
			data_.CreatType = t_.getIntSelfField("CreatType");
			data_.LimitNum = t_.getIntSelfField("LimitNum");
			data_.IsDialogue = t_.getIntSelfField("IsDialogue");
			data_._Dialogue = t_.getStringSelfField("Dialogue");
			data_.OffsetAngle = t_.getIntSelfField("OffsetAngle");
			data_.Scaling = t_.getIntSelfField("Scaling");
			data_.PanelScale = t_.getIntSelfField("PanelScale");
			data_.Portrait = t_.getStringSelfField("Portrait");
			data_.ModelId = t_.getStringSelfField("ModelId");
			data_.UIModelId = t_.getStringSelfField("UIModelId");
			data_.Snd = t_.getStringSelfField("Snd");
			data_.Func = t_.getIntSelfField("Func");
			data_.FuncType = t_.getIntSelfField("FuncType");
			data_._Func1 = t_.getStringSelfField("Func1");
			data_._Func2 = t_.getStringSelfField("Func2");
			data_.FuncValue1 = t_.getIntSelfField("FuncValue1");
			data_.FuncValue2 = t_.getIntSelfField("FuncValue2");
			data_.FuncValue3 = t_.getIntSelfField("FuncValue3");
			data_.FuncValue4 = t_.getIntSelfField("FuncValue4");
			data_.FuncValue5 = t_.getIntSelfField("FuncValue5");
			data_.IfMove = t_.getIntSelfField("IfMove");
			data_.SoundBox = t_.getStringSelfField("SoundBox");
			data_.interval = t_.getIntSelfField("interval");
			data_.ContentGroup = t_.getIntSelfField("ContentGroup");
			return data_;
		}
	
		public static Dictionary<uint, NpcData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, NpcData>("config/Npc", "k_Npc_Id");
				}
			}
			else if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new Dictionary<uint, NpcData>();
				}
				var table_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (table_ != null)
				{
					LuaInterface.LuaTable configTable_ = table_ as LuaInterface.LuaTable;
					System.Collections.IEnumerator enumer = ((System.Collections.IEnumerable)configTable_.ListValues).GetEnumerator();
					while (enumer.MoveNext())
					{
						NpcData data_ = GetDataFromLua(enumer.Current as LuaInterface.LuaTable);
						// Merging into the existing dictionary keeps rows that GetData fetched
						// before Load, and replaces those whose Npc_Id reappears in the table.
						_dataDic[data_.Npc_Id] = data_;
					}
				}
				loadedFromLua = true;
			}
			return _dataDic;
		}
		
		public static Dictionary<uint, NpcData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				// In Lua mode this still parses content_ when the cache is empty, and a later Load
				// then merges the Lua table on top of it.
				_dataDic = CSVUtil.ParseContent<uint, NpcData>(content_, "k_Npc_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Without a linked Lua config the first call loads the CSV; with one, a missing key is
		/// fetched once from Lua.
		/// </summary>
		public static NpcData GetData(uint key)
		{
			if (_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, NpcData>();
			}
			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}
			if (_emptyDatas != null && _emptyDatas.Contains(key))
			{
				return null;
			}
			// A miss in CSV mode skips this block and returns null without being recorded in
			// _emptyDatas.
			if (_luaConfigName != null)
			{
				var table_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (table_ != null)
				{
					LuaInterface.LuaTable t_ = table_ as LuaInterface.LuaTable;
					NpcData data_ = GetDataFromLua(t_);
					_dataDic[data_.Npc_Id] = data_;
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
		
		[CSVElement("Text_t_Name")]
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				// Null or empty input yields string.Empty; any other value is used as a TextData
				// key and the entry's Name is stored, so the getter returns the resolved text, not
				// the key.
				_Name = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;
			}
		}
		[CSVElement("Text_t_Job")]
		public string Job
		{
			get
			{
				return _Job;
			}
			set
			{
				_Job = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;
			}
		}
		[CSVElement("Text_t_Dialogue")]
		public string Dialogue
		{
			get
			{
				return _Dialogue;
			}
			set
			{
				_Dialogue = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;
			}
		}
		[CSVElement("Text_t_Func1")]
		public string Func1
		{
			get
			{
				return _Func1;
			}
			set
			{
				_Func1 = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;
			}
		}
		[CSVElement("Text_t_Func2")]
		public string Func2
		{
			get
			{
				return _Func2;
			}
			set
			{
				_Func2 = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;
			}
		}

		public virtual NpcData Clone()
		{
			// A shallow copy carries the already resolved backing fields, so cloning does no
			// TextData lookups.
			return MemberwiseClone() as NpcData;
		}
	}
}
