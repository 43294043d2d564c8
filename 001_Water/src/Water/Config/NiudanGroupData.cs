/*
 * Represents one entry of a Niudan group table, an item id with a count, weight, requirement
 * string and order, and caches the entries in a static dictionary keyed by the uint Id. The
 * dictionary is filled from config/NiudanGroup or supplied CSV text by default. After
 * linkLuaConfig it is filled from Lua instead: the whole table once through Load, or single
 * entries through GetData. Keys Lua does not return are remembered so they are not requested
 * again.
 */
using System;

namespace Water.Config
{
	/// <summary>
	/// NiudanGroupData 配置数据读取类
	/// </summary>
	public class NiudanGroupData
	{
		/// <summary>
		/// This is the dictionary key; Group_id is a plain field, so entries of the same group stay
		/// separate and are not grouped by this class.
		/// </summary>
		[GameBase.Util.CSVElement("k_Id")]
		public uint Id;
		[GameBase.Util.CSVElement("i_Group_id")]
		public int Group_id;
		[GameBase.Util.CSVElement("i_Type")]
		public int Type;
		[GameBase.Util.CSVElement("i_Item_Id")]
		public int Item_Id;
		[GameBase.Util.CSVElement("i_Num")]
		public int Num;
		[GameBase.Util.CSVElement("i_Weight")]
		public int Weight;
		[GameBase.Util.CSVElement("s_Req")]
		public string Req;
		[GameBase.Util.CSVElement("i_Order")]
		public int Order;
		public NiudanGroupData () {}

		#region Read cs
		private static System.Collections.Generic.Dictionary<uint, NiudanGroupData> _dataDic = null;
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

		/// <summary>
		/// Lua field names are the CSV column names without their prefixes; this class has no text
		/// properties, so no TextData lookup happens here.
		/// </summary>
		private static NiudanGroupData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			return new NiudanGroupData {
				Id = t_.getUIntSelfField("Id"),
				Group_id = t_.getIntSelfField("Group_id"),
				Type = t_.getIntSelfField("Type"),
				Item_Id = t_.getIntSelfField("Item_Id"),
				Num = t_.getIntSelfField("Num"),
				Weight = t_.getIntSelfField("Weight"),
				Req = t_.getStringSelfField("Req"),
				Order = t_.getIntSelfField("Order"),
			};
		}

		/// <summary>
		/// The CSV file is parsed only while the cache is null.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, NiudanGroupData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
				// Parsing happens only while the cache is null, so later edits to the resource are
				// not seen until linkLuaConfig clears the cache.
				_dataDic = GameBase.Util.CSVUtil.Parse<uint, NiudanGroupData>("config/NiudanGroup", "k_Id"); 
				}
			} else {
				if (!loadedFromLua)
				{
					if (_dataDic == null)
						_dataDic = new System.Collections.Generic.Dictionary<uint, NiudanGroupData>();
					// Runs only while loadedFromLua is false; rows already fetched by GetData are
					// kept unless the table holds the same Id.
					object jsonData = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (jsonData != null)
					{
						LuaInterface.LuaTable t_ = jsonData as LuaInterface.LuaTable;
						foreach (object table_ in t_.ListValues)
						{
							NiudanGroupData data_ = GetDataFromLua(table_ as LuaInterface.LuaTable);
							_dataDic[data_.Id] = data_;
					}
				}
				loadedFromLua = true;
				}
			}
			
			return _dataDic;
		}
		
		public static System.Collections.Generic.Dictionary<uint, NiudanGroupData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, NiudanGroupData>(content_, "k_Id");			
			}
			return _dataDic;
		}

		public static NiudanGroupData GetData(uint key)
		{
			if (_dataDic == null)
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, NiudanGroupData>();
			if (_dataDic.ContainsKey(key))
				return _dataDic[key];
			if (_emptyDatas != null && _emptyDatas.Contains(key))
				return null;
			if (_luaConfigName != null)
			{
				object entryData_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (entryData_ != null)
				{
					LuaInterface.LuaTable t_ = entryData_ as LuaInterface.LuaTable;
					NiudanGroupData data_ = GetDataFromLua(t_);
					// Cached by the entry's own Id; if that differs from key, the next lookup for
					// key misses and asks Lua again.
					_dataDic[data_.Id] = data_;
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

		public virtual NiudanGroupData Clone()
		{
			// All fields are numbers or strings, so the shallow copy shares nothing that can be
			// changed in place.
			return this.MemberwiseClone() as NiudanGroupData;
		}
	}
}
