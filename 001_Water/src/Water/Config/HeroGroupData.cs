/*
 * Holds a named group of four hero ids with a description, plus a static cache of all groups keyed
 * by HeroGroup_Id. Data flows from the CSV asset "config/HeroGroup" or from a linked Lua table
 * into the shared _dataDic, which Load, LoadFromContent and GetData all read and fill. In Lua mode
 * GetData asks for single entries lazily and remembers keys Lua lacks, while Load pulls the full
 * table once per link. linkLuaConfig clears that shared state so the next access reloads from the
 * new source.
 */
using UnityEngine;
using GameBase.Util;

namespace Water.Config
{
	public class HeroGroupData
	{
		[CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// Key column passed to the CSV parser, and the key every Lua row is stored under.
		/// </summary>
		[CSVElement("k_HeroGroup_Id")]
		public uint HeroGroup_Id;
		/// <summary>
		/// Backing field for Name. It holds TextData text for CSV rows and the raw Lua string for
		/// Lua rows.
		/// </summary>
		private string _Name;
		[CSVElement("i_Hero_Id_1")]
		public int Hero_Id_1;
		[CSVElement("i_Hero_Id_2")]
		public int Hero_Id_2;
		[CSVElement("i_Hero_Id_3")]
		public int Hero_Id_3;
		[CSVElement("i_Hero_Id_4")]
		public int Hero_Id_4;
		private string _Desc;

		public HeroGroupData()
		{
		}

		/// <summary>
		/// Misses recorded by GetData in Lua mode. Cleared only by linkLuaConfig.
		/// </summary>
		static private System.Collections.Generic.List<uint> _emptyDatas;
		static private string _luaConfigName;
		/// <summary>
		/// Must run before lookups that should use the Lua table, because it also discards the
		/// current cache.
		/// </summary>
		static private bool loadedFromLua;
		static public void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		/// <summary>
		/// Hero ids are read as plain ints, one per slot.
		/// </summary>
		static private HeroGroupData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			var _d = new HeroGroupData();
			_d.Id = t_.getIntSelfField("Id");
			_d.HeroGroup_Id = t_.getUIntSelfField("HeroGroup_Id");
			_d._Name = t_.getStringSelfField("Name");
			_d.Hero_Id_1 = t_.getIntSelfField("Hero_Id_1");
			_d.Hero_Id_2 = t_.getIntSelfField("Hero_Id_2");
			_d.Hero_Id_3 = t_.getIntSelfField("Hero_Id_3");
			_d.Hero_Id_4 = t_.getIntSelfField("Hero_Id_4");
			_d._Desc = t_.getStringSelfField("Desc");
			return _d;
		}
		/// <summary>
		/// Lua mode fills any existing dictionary rather than replacing it, so rows GetData cached
		/// before stay unless the full table has the same key.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, HeroGroupData> Load()
		{
			if (_luaConfigName == null)
			{
				if (_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, HeroGroupData>("config/HeroGroup", "k_HeroGroup_Id");
				}
			}
			else if (!loadedFromLua)
			{
				if (_dataDic == null)
				{
					_dataDic = new System.Collections.Generic.Dictionary<uint, HeroGroupData>();
				}
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (o != null)
				{
					LuaInterface.LuaTable _configTable = o as LuaInterface.LuaTable;
					foreach(LuaInterface.LuaTable _t in _configTable.ListValues)
					{
						var _data = GetDataFromLua(_t);
						_dataDic[_data.HeroGroup_Id] = _data;
					}
				}
				// Marks the bulk load done for this link, whether or not the Lua call returned a
				// table.
				loadedFromLua = true;
			}

			return _dataDic;
		}
		/// <summary>
		/// Uses the same CSV key column as Load.
		/// </summary>
		public static System.Collections.Generic.Dictionary<uint, HeroGroupData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, HeroGroupData>(content_, "k_HeroGroup_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// For example, in Lua mode with key 12 uncached, this asks getConfigEntry for 12. A
		/// returned row is cached and returned, and null adds 12 to the miss list.
		/// </summary>
		public static HeroGroupData GetData(uint key)
		{
			if (_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new System.Collections.Generic.Dictionary<uint, HeroGroupData>();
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
					// Keyed by the id inside the returned row.
					_dataDic[_data.HeroGroup_Id] = _data;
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
			// Only non-empty values are resolved through TextData.
			set{_Name = string.IsNullOrEmpty(value)? string.Empty: TextData.GetData(value).Name;}
			get{return _Name;}
		}

		[CSVElement("Text_t_Desc")]
		public string Desc
		{
			set{_Desc = string.IsNullOrEmpty(value)? string.Empty: TextData.GetData(value).Name;}
			get{return _Desc;}
		}

		static private System.Collections.Generic.Dictionary<uint, HeroGroupData> _dataDic = null;

		/// <summary>
		/// Shallow copy of the row fields.
		/// </summary>
		public virtual HeroGroupData Clone()
		{
			return this.MemberwiseClone() as HeroGroupData;
		}
	}
}
