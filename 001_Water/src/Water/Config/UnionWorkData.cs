/*
 * Serves union building-level rows keyed by Buildlv from a shared static cache. The cache is
 * filled once from "config/UnionWork", or from Lua after linkLuaConfig. In Lua mode GetData also
 * fetches single entries on demand and remembers keys that Lua did not return.
 */
using System;
using System.Collections.Generic;

namespace Water.Config
{
	public class UnionWorkData
	{
		private static List<uint>							_emptyDatas;
		
		public static void linkLuaConfig( string luaConfigName_ )
		{
			// Resets every static field, so data cached from the previous source is never mixed
			// with the new one.
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		private static UnionWorkData GetDataFromLua( LuaInterface.LuaTable t_ )
		{
			UnionWorkData tFromLua = new UnionWorkData();

			// Buildlv is the key, so it is read as unsigned; the other numeric fields are ints.
			tFromLua.Buildlv = t_.getUIntSelfField("Buildlv");
			tFromLua.Upneeds = t_.getIntSelfField("Upneeds");
			tFromLua.Lvup_Capital = t_.getIntSelfField("Lvup_Capital");
			tFromLua.Lvup_cooling = t_.getIntSelfField("Lvup_cooling");
			tFromLua.Res = t_.getStringSelfField("Res");
			tFromLua.SkillLevel = t_.getIntSelfField("SkillLevel");

			return tFromLua;
		}
		
		public static Dictionary<uint, UnionWorkData> Load()
		{
			if ( _luaConfigName == null )
			{
				if ( _dataDic == null )
				{
					// Runs only while _dataDic is null.
					_dataDic = GameBase.Util.CSVUtil.Parse<uint, UnionWorkData>("config/UnionWork", "k_Buildlv");
				}
			}
			else if ( loadedFromLua == false )
			{
				if ( _dataDic == null )
				{
					_dataDic = new Dictionary<uint, UnionWorkData>();
				}

				// Pulls the whole named config in one call instead of entry by entry.
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				
				if ( obj != null )
				{
					LuaInterface.LuaTable luaTable = obj as LuaInterface.LuaTable;
					var ao = luaTable.ListValues.GetEnumerator();
					
					while (ao.MoveNext())
					{
						UnionWorkData tFromLua = GetDataFromLua(ao.Current as LuaInterface.LuaTable);
						_dataDic[tFromLua.Buildlv] = tFromLua;
					}
				}

				loadedFromLua = true;
			}

			return _dataDic;
		}

		public static Dictionary<uint, UnionWorkData> LoadFromContent(string content_)
		{
			if ( _dataDic == null )
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, UnionWorkData>(content_, "k_Buildlv");
			}

			return _dataDic;
		}

		public static UnionWorkData GetData( uint key )
		{
			if ( _dataDic == null )
			{
				// A lookup before any Load triggers the CSV parse here in CSV mode. In Lua mode it
				// starts an empty dictionary.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, UnionWorkData>();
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
				// key is cast to int for the Lua call, so values above int.MaxValue arrive
				// negative.
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key );

				if ( obj != null )
				{
					LuaInterface.LuaTable luaTable = obj as LuaInterface.LuaTable;
					UnionWorkData tFromLua = GetDataFromLua(luaTable);
					_dataDic[tFromLua.Buildlv] = tFromLua;

					return tFromLua;
				}
				else
				{
					if ( _emptyDatas == null ) _emptyDatas = new List<uint>();
					_emptyDatas.Add(key);
				}
			}
			
			return null;
		}

		/// <summary>
		/// Shallow copy of a row. Res is an immutable string and the rest are numbers, so the copy
		/// is independent of the cached row.
		/// </summary>
		virtual public UnionWorkData Clone()
		{
			return MemberwiseClone() as UnionWorkData;
		}

		private static Dictionary<uint, UnionWorkData> _dataDic = null;

		/// <summary>
		/// Key column passed to the CSV parser and used as the dictionary key.
		/// </summary>
		[GameBase.Util.CSVElement("k_Buildlv")]
		public uint Buildlv;
		[GameBase.Util.CSVElement("i_Upneeds")]
		public int Upneeds;
		[GameBase.Util.CSVElement("i_Lvup_Capital")]
		public int Lvup_Capital;
		[GameBase.Util.CSVElement("i_Lvup_cooling")]
		public int Lvup_cooling;
		[GameBase.Util.CSVElement("s_Res")]
		public string Res;
		[GameBase.Util.CSVElement("i_SkillLevel")]
		public int SkillLevel;

		private static string _luaConfigName;
		private static bool loadedFromLua;
	}
}
