/*
 * Describes one mail-information entry, with an icon and two localized texts, and caches all
 * entries in a static dictionary keyed by Information_Id. By default the first Load or GetData
 * parses config/MailInformation. After linkLuaConfig, Load requests the whole Lua table once,
 * while GetData asks Lua for single entries and records keys that come back empty. All of these
 * paths share the same dictionary, so linkLuaConfig has to be called before lookups are made.
 */
using System;

namespace Water.Config
{
	/// <summary>
	/// MailInformationData 配置数据读取类
	/// </summary>
	public class MailInformationData
	{
		[GameBase.Util.CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// Key column for the CSV parse; the Lua path reads it from the field Information_Id.
		/// </summary>
		[GameBase.Util.CSVElement("k_Information_Id")]
		public uint Information_Id;
		[GameBase.Util.CSVElement("s_icon")]
		public string icon;
		/// <summary>
		/// Filled either by the setters below, which translate text keys, or directly by
		/// GetDataFromLua, which stores the Lua strings unchanged.
		/// </summary>
		private string _Title;
		private string _Desc_info;

		[GameBase.Util.CSVElement("Text_t_Title")]
		public string Title
		{
			get{return _Title;}
			// For any non-empty key the setter uses TextData.GetData(value).Name; an empty cell
			// becomes string.Empty rather than null.
			set{_Title = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;}
		}
		[GameBase.Util.CSVElement("Text_t_Desc_info")]
		public string Desc_info
		{
			get{return _Desc_info;}
			set{_Desc_info = string.IsNullOrEmpty(value)? string.Empty : TextData.GetData(value).Name;}
		}
		public MailInformationData () {}

		#region Read cs
		private static System.Collections.Generic.Dictionary<uint, MailInformationData> _dataDic = null;
		private static System.Collections.Generic.List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua = false;

		public static void linkLuaConfig(string luaConfigName_)
		{
			// Resets every static cache so rows loaded from the previous source, or keys recorded
			// as missing there, are not reused.
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		private static MailInformationData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			return new MailInformationData {
				Id = t_.getIntSelfField("Id"),
				Information_Id = t_.getUIntSelfField("Information_Id"),
				icon = t_.getStringSelfField("icon"),
				_Title = t_.getStringSelfField("Title"),
				_Desc_info = t_.getStringSelfField("Desc_info"),
			};
		}

		/// <summary>
		/// The CSV file is parsed only while the cache is null.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, MailInformationData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
				_dataDic = GameBase.Util.CSVUtil.Parse<uint, MailInformationData>("config/MailInformation", "k_Information_Id"); 
				}
			} else {
				if (!loadedFromLua)
				{
					if (_dataDic == null)
						_dataDic = new System.Collections.Generic.Dictionary<uint, MailInformationData>();
					// A null reply still lets the flag below be set, so a Lua config without a
					// table is not asked again until the next linkLuaConfig.
					object jsonData = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (jsonData != null)
					{
						LuaInterface.LuaTable t_ = jsonData as LuaInterface.LuaTable;
						foreach (object table_ in t_.ListValues)
						{
							MailInformationData data_ = GetDataFromLua(table_ as LuaInterface.LuaTable);
							_dataDic[data_.Information_Id] = data_;
					}
				}
				loadedFromLua = true;
				}
			}
			
			return _dataDic;
		}
		
		public static System.Collections.Generic.Dictionary<uint, MailInformationData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				// If this runs before any other load, these CSV rows fill the cache even in Lua
				// mode, and Load later adds the Lua rows on top.
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, MailInformationData>(content_, "k_Information_Id");			
			}
			return _dataDic;
		}

		public static MailInformationData GetData(uint key)
		{
			if (_dataDic == null)
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, MailInformationData>();
			if (_dataDic.ContainsKey(key))
				return _dataDic[key];
			if (_emptyDatas != null && _emptyDatas.Contains(key))
				return null;
			if (_luaConfigName != null)
			{
				// The uint key is cast to int for the Lua call; the returned row is cached under
				// its own Information_Id.
				object entryData_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (entryData_ != null)
				{
					LuaInterface.LuaTable t_ = entryData_ as LuaInterface.LuaTable;
					MailInformationData data_ = GetDataFromLua(t_);
					_dataDic[data_.Information_Id] = data_;
					return data_;
				}
				else
				{
					if (_emptyDatas == null)
					_emptyDatas = new System.Collections.Generic.List<uint>();
					// Recording the miss makes later GetData calls for this key return null
					// straight from the list instead of calling Lua again.
					_emptyDatas.Add(key);
				}
			}
			return null;
		}
		#endregion

		public virtual MailInformationData Clone()
		{
			// The fields are all numbers or strings, so this shallow copy behaves as an
			// independent copy.
			return this.MemberwiseClone() as MailInformationData;
		}
	}
}
