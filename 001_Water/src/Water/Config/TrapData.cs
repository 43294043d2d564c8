/*
 * Serves trap rows keyed by Trap_Id from a shared static cache. The cache is filled from
 * "config/Trap" or, after linkLuaConfig names a config, from Lua. GetData checks the cache first,
 * then the list of known misses, and in Lua mode asks for one entry at a time. The Name property
 * turns a text key into display text when set.
 */
using System;
using System.Collections.Generic;

namespace Water.Config
{
	public class TrapData
	{
		private static List<uint>							_emptyDatas;
		
		public static void linkLuaConfig( string luaConfigName_ )
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		private static TrapData GetDataFromLua( LuaInterface.LuaTable t_ )
		{
			TrapData tFromLua = new TrapData();

			tFromLua.Trap_Id = t_.getUIntSelfField("Trap_Id");
			// Stored straight into _Name, bypassing the setter, so Lua supplies the final name
			// text.
			tFromLua._Name = t_.getStringSelfField("Name");
			tFromLua.Model = t_.getStringSelfField("Model");
			tFromLua.On_Type = t_.getIntSelfField("On_Type");
			tFromLua.Long = t_.getIntSelfField("Long");
			tFromLua.Trap_type = t_.getStringSelfField("Trap_type");
			tFromLua.Trap_value = t_.getStringSelfField("Trap_value");
			tFromLua.On_Res = t_.getIntSelfField("On_Res");
			tFromLua.Xml = t_.getStringSelfField("Xml");

			return tFromLua;
		}
		
		public static Dictionary<uint, TrapData> Load()
		{
			if ( _luaConfigName == null )
			{
				if ( _dataDic == null )
				{
					// Runs only while _dataDic is null.
					_dataDic = GameBase.Util.CSVUtil.Parse<uint, TrapData>("config/Trap", "k_Trap_Id");
				}
			}
			else if ( loadedFromLua == false )
			{
				if ( _dataDic == null )
				{
					_dataDic = new Dictionary<uint, TrapData>();
				}

				// Fetches the whole named table. Each element of its list values is converted by
				// GetDataFromLua.
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				
				if ( obj != null )
				{
					LuaInterface.LuaTable luaTable = obj as LuaInterface.LuaTable;
					var ao = luaTable.ListValues.GetEnumerator();
					
					while (ao.MoveNext())
					{
						TrapData tFromLua = GetDataFromLua(ao.Current as LuaInterface.LuaTable);
						// A later row with the same Trap_Id overwrites an earlier one.
						_dataDic[tFromLua.Trap_Id] = tFromLua;
					}
				}

				loadedFromLua = true;
			}

			return _dataDic;
		}

		public static Dictionary<uint, TrapData> LoadFromContent(string content_)
		{
			if ( _dataDic == null )
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, TrapData>(content_, "k_Trap_Id");
			}

			return _dataDic;
		}

		public static TrapData GetData( uint key )
		{
			if ( _dataDic == null )
			{
				// In Lua mode this leaves loadedFromLua false, so a later Load still merges the
				// full table into this dictionary.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TrapData>();
			}
			if ( _dataDic.ContainsKey(key) )
			{
				return _dataDic[key];
			}
			else if ( _emptyDatas != null && _emptyDatas.Contains(key) )
			{
				return null;
			}

			if ( _luaConfigName != null )
			{
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key );

				if ( obj != null )
				{
					LuaInterface.LuaTable luaTable = obj as LuaInterface.LuaTable;
					TrapData tFromLua = GetDataFromLua(luaTable);
					_dataDic[tFromLua.Trap_Id] = tFromLua;

					return tFromLua;
				}
				else
				{
					// Recorded so repeated lookups of a missing key return null without another
					// Lua call. The list lives until linkLuaConfig resets it.
					if ( _emptyDatas == null ) _emptyDatas = new List<uint>();
					_emptyDatas.Add(key);
				}
			}
			
			return null;
		}

		[GameBase.Util.CSVElement("Text_t_Name")]
		public string Name
		{
			get 
			{
				return _Name; 
			}
			set
			{
				// Null or empty becomes string.Empty; otherwise the TextData entry for the value
				// supplies the stored name.
				_Name = (string.IsNullOrEmpty(value))? string.Empty : TextData.GetData(value).Name; 
			}
		}

		virtual public TrapData Clone()
		{
			return MemberwiseClone() as TrapData;
		}

		private static Dictionary<uint, TrapData> _dataDic = null;

		/// <summary>
		/// Dictionary key in both modes, and the key column given to the CSV parser.
		/// </summary>
		[GameBase.Util.CSVElement("k_Trap_Id")]
		public uint Trap_Id;
		private string _Name;
		[GameBase.Util.CSVElement("s_Model")]
		public string Model;
		[GameBase.Util.CSVElement("i_On_Type")]
		public int On_Type;
		[GameBase.Util.CSVElement("i_Long")]
		public int Long;
		[GameBase.Util.CSVElement("s_Trap_type")]
		public string Trap_type;
		[GameBase.Util.CSVElement("s_Trap_value")]
		public string Trap_value;
		[GameBase.Util.CSVElement("i_On_Res")]
		public int On_Res;
		[GameBase.Util.CSVElement("s_Xml")]
		public string Xml;

		private static string _luaConfigName;
		private static bool loadedFromLua;
	}
}
