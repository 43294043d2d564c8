/*
 * Maps a uint id to a single string value, loaded from config/Property or from Lua, and caches the
 * pairs in a static dictionary. GetData reads that cache, loading the CSV on first use in CSV mode
 * or asking Lua per key in Lua mode. In Lua mode it also records keys Lua had no entry for.
 * linkLuaConfig switches the source and clears all three caches.
 */
using System;

namespace Water.Config
{
	/// <summary>
	/// PropertyData 配置数据读取类
	/// </summary>
	public class PropertyData
	{
		/// <summary>
		/// The CSV key column is named k_i_Id, while the Lua table stores the same value under
		/// i_Id.
		/// </summary>
		[GameBase.Util.CSVElement("k_i_Id")]
		public uint i_Id;
		[GameBase.Util.CSVElement("s_Value")]
		public string Value;
		public PropertyData () {}

		#region Read cs
		private static System.Collections.Generic.Dictionary<uint, PropertyData> _dataDic = null;
		private static System.Collections.Generic.List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua = false;

		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		private static PropertyData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			return new PropertyData {
				i_Id = t_.getUIntSelfField("i_Id"),
				Value = t_.getStringSelfField("Value"),
			};
		}

		/// <summary>
		/// The CSV file is parsed only while the cache is null.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, PropertyData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
				// The returned dictionary is the live cache itself, so any change a caller makes
				// to it is seen by later GetData calls.
				_dataDic = GameBase.Util.CSVUtil.Parse<uint, PropertyData>("config/Property", "k_i_Id"); 
				}
			} else {
				if (!loadedFromLua)
				{
					if (_dataDic == null)
						_dataDic = new System.Collections.Generic.Dictionary<uint, PropertyData>();
					// Each element of the table's list part becomes one row keyed by i_Id; a later
					// duplicate id overwrites the earlier one.
					object jsonData = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (jsonData != null)
					{
						LuaInterface.LuaTable t_ = jsonData as LuaInterface.LuaTable;
						foreach (object table_ in t_.ListValues)
						{
							PropertyData data_ = GetDataFromLua(table_ as LuaInterface.LuaTable);
							_dataDic[data_.i_Id] = data_;
					}
				}
				loadedFromLua = true;
				}
			}
			
			return _dataDic;
		}
		
		public static System.Collections.Generic.Dictionary<uint, PropertyData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, PropertyData>(content_, "k_i_Id");			
			}
			return _dataDic;
		}

		public static PropertyData GetData(uint key)
		{
			if (_dataDic == null)
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, PropertyData>();
			if (_dataDic.ContainsKey(key))
				return _dataDic[key];
			if (_emptyDatas != null && _emptyDatas.Contains(key))
				return null;
			if (_luaConfigName != null)
			{
				// Example: the first GetData(3) in Lua mode calls getConfigEntry with 3; a table
				// reply is cached, and a second GetData(3) returns it without calling Lua.
				object entryData_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (entryData_ != null)
				{
					LuaInterface.LuaTable t_ = entryData_ as LuaInterface.LuaTable;
					PropertyData data_ = GetDataFromLua(t_);
					_dataDic[data_.i_Id] = data_;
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

		public virtual PropertyData Clone()
		{
			// Value is a string and i_Id a number, so the shallow copy can be changed without
			// affecting the cached row.
			return this.MemberwiseClone() as PropertyData;
		}
	}
}
