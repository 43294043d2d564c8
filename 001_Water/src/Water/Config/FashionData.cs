/*
 * Describes one fashion item, with icons, model, part, prop strings and piece count, and keeps
 * every loaded item in a static dictionary keyed by Fashion_Id. Load reads the CSV asset
 * "config/Fashion" once, or, after linkLuaConfig, pulls the whole named Lua table through
 * gameConfig.getConfigTable. GetData serves single keys from that dictionary and, in Lua mode,
 * fetches unknown keys one by one with gameConfig.getConfigEntry, recording keys Lua lacks in
 * _emptyDatas. LoadFromContent parses given CSV text but only while nothing is cached.
 */
using UnityEngine;
using GameBase.Util;

namespace Water.Config
{
	public class FashionData
	{
		[CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// Dictionary key for every load path. Id is a separate column and is not used for lookup.
		/// </summary>
		[CSVElement("k_Fashion_Id")]
		public uint Fashion_Id;
		/// <summary>
		/// Filled by the Name setter for CSV rows, or set directly from Lua without a text lookup.
		/// </summary>
		private string _Name;
		[CSVElement("s_Icon")]
		public string Icon;
		[CSVElement("s_BigIcon")]
		public string BigIcon;
		[CSVElement("s_Model")]
		public string Model;
		[CSVElement("i_Color")]
		public int Color;
		[CSVElement("i_GetType")]
		public int GetType;
		[CSVElement("i_GetReq")]
		public int GetReq;
		private string _Desc;
		[CSVElement("i_Part")]
		public int Part;
		[CSVElement("s_Prop")]
		public string Prop;
		[CSVElement("s_PropNum")]
		public string PropNum;
		[CSVElement("i_Piece")]
		public int Piece;
		[CSVElement("i_InitHair")]
		public int InitHair;

		public FashionData()
		{
		}

		/// <summary>
		/// Remembered Lua misses. Each key is added once, since GetData checks this list before
		/// asking Lua.
		/// </summary>
		static private System.Collections.Generic.List<uint> _emptyDatas;
		static private string _luaConfigName;
		/// <summary>
		/// True after Load has merged the full Lua table once for the current link.
		/// </summary>
		static private bool loadedFromLua;
		/// <summary>
		/// Resets all four static fields together. Rows cached under a previous source are dropped,
		/// not converted.
		/// </summary>
		static public void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		/// <summary>
		/// Builds a fresh object from a Lua row. Missing Lua fields yield whatever getIntSelfField
		/// or getStringSelfField returns for them.
		/// </summary>
		static private FashionData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			var _d = new FashionData();
			_d.Id = t_.getIntSelfField("Id");
			_d.Fashion_Id = t_.getUIntSelfField("Fashion_Id");
			_d._Name = t_.getStringSelfField("Name");
			_d.Icon = t_.getStringSelfField("Icon");
			_d.BigIcon = t_.getStringSelfField("BigIcon");
			_d.Model = t_.getStringSelfField("Model");
			_d.Color = t_.getIntSelfField("Color");
			_d.GetType = t_.getIntSelfField("GetType");
			_d.GetReq = t_.getIntSelfField("GetReq");
			_d._Desc = t_.getStringSelfField("Desc");
			_d.Part = t_.getIntSelfField("Part");
			_d.Prop = t_.getStringSelfField("Prop");
			_d.PropNum = t_.getStringSelfField("PropNum");
			_d.Piece = t_.getIntSelfField("Piece");
			_d.InitHair = t_.getIntSelfField("InitHair");
			return _d;
		}
		public static System.Collections.Generic.Dictionary<uint, FashionData> Load()
		{
			if (_luaConfigName == null)
			{
				// Parsed only while _dataDic is null.
				if (_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, FashionData>("config/Fashion", "k_Fashion_Id");
				}
			}
			else if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new System.Collections.Generic.Dictionary<uint, FashionData>();
				}
				// If this returns null, the dictionary keeps only rows GetData fetched earlier,
				// and loadedFromLua still blocks a retry.
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (o != null)
				{
					LuaInterface.LuaTable _configTable = o as LuaInterface.LuaTable;
					foreach(LuaInterface.LuaTable _t in _configTable.ListValues)
					{
						var _data = GetDataFromLua(_t);
						// A later row with the same Fashion_Id replaces the earlier one.
						_dataDic[_data.Fashion_Id] = _data;
					}
				}
				loadedFromLua = true;
			}

			return _dataDic;
		}
		public static System.Collections.Generic.Dictionary<uint, FashionData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, FashionData>(content_, "k_Fashion_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Returns the cached row, or null for a known miss. In CSV mode a key absent from the
		/// parsed data returns null without being recorded as a miss.
		/// </summary>
		public static FashionData GetData(uint key)
		{
			if (_dataDic == null)
			{
				// In Lua mode this creates an empty dictionary instead of calling Load, so rows
				// arrive on demand.
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, FashionData>();
			}
			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}
			else if (_emptyDatas != null && _emptyDatas.Contains(key))
			{
				return null;
			}
			else if (_luaConfigName != null)
			{
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (o != null) // it should be null if nothing is found
				{
					LuaInterface.LuaTable _configTable = o as LuaInterface.LuaTable;
					var _data = GetDataFromLua(_configTable);
					// Cached so the next GetData for this id is answered without Lua.
					_dataDic[_data.Fashion_Id] = _data;
					return _data;
				}
				else
				{
					if (_emptyDatas == null)
					{
						_emptyDatas = new System.Collections.Generic.List<uint>();
					}
					_emptyDatas.Add(key);
				}
			}
			return null;
		}

		[CSVElement("Text_t_Name")]
		public string Name
		{
			// For example, a value of null or "" stores string.Empty, and any other value is
			// looked up in TextData.
			set{_Name = string.IsNullOrEmpty(value)? string.Empty: TextData.GetData(value).Name;}
			get{return _Name;}
		}

		[CSVElement("Text_t_Desc")]
		public string Desc
		{
			set{_Desc = string.IsNullOrEmpty(value)? string.Empty: TextData.GetData(value).Name;}
			get{return _Desc;}
		}

		static private System.Collections.Generic.Dictionary<uint, FashionData> _dataDic = null;

		/// <summary>
		/// Copies all instance fields. Static caches are shared, not copied.
		/// </summary>
		public virtual FashionData Clone()
		{
			return this.MemberwiseClone() as FashionData;
		}
	}
}
