/*
 * Serves loading-picture rows, each with a picture name and a weight, from a shared static cache
 * keyed by Id. The cache is filled from "config/LoadingPic" or from the Lua config named in
 * linkLuaConfig, following the same Load/GetData flow as the other config tables.
 */
using System;
using System.Collections.Generic;

namespace Water.Config
{
	public class LoadingPicData
	{
		private static List<uint>							_emptyDatas;
		
		public static void linkLuaConfig( string luaConfigName_ )
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		private static LoadingPicData GetDataFromLua( LuaInterface.LuaTable t_ )
		{
			LoadingPicData tFromLua = new LoadingPicData();

			// Read as unsigned because it becomes the dictionary key.
			tFromLua.Id = t_.getUIntSelfField("Id");
			tFromLua.PngName = t_.getStringSelfField("PngName");
			tFromLua.Weight = t_.getIntSelfField("Weight");

			return tFromLua;
		}
		
		public static Dictionary<uint, LoadingPicData> Load()
		{
			if ( _luaConfigName == null )
			{
				if ( _dataDic == null )
				{
					_dataDic = GameBase.Util.CSVUtil.Parse<uint, LoadingPicData>("config/LoadingPic", "k_Id");
				}
			}
			else if ( loadedFromLua == false )
			{
				if ( _dataDic == null )
				{
					_dataDic = new Dictionary<uint, LoadingPicData>();
				}

				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				
				if ( obj != null )
				{
					LuaInterface.LuaTable luaTable = obj as LuaInterface.LuaTable;
					var ao = luaTable.ListValues.GetEnumerator();
					
					while (ao.MoveNext())
					{
						LoadingPicData tFromLua = GetDataFromLua(ao.Current as LuaInterface.LuaTable);
						// If two Lua rows share an Id, the later one replaces the earlier.
						_dataDic[tFromLua.Id] = tFromLua;
					}
				}

				loadedFromLua = true;
			}

			return _dataDic;
		}

		/// <summary>
		/// Parses content_ only while no cache exists. After Load or GetData has filled the cache,
		/// the text is ignored and the existing dictionary is returned.
		/// </summary>
		public static Dictionary<uint, LoadingPicData> LoadFromContent(string content_)
		{
			if ( _dataDic == null )
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, LoadingPicData>(content_, "k_Id");
			}

			return _dataDic;
		}

		public static LoadingPicData GetData( uint key )
		{
			if ( _dataDic == null )
			{
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, LoadingPicData>();
			}
			if ( _dataDic.ContainsKey(key) )
			{
				return _dataDic[key];
			}
			else if ( _emptyDatas != null && _emptyDatas.Contains(key) )
			{
				// This key was already missed in Lua mode.
				return null;
			}

			// In CSV mode a key missing from the parsed file returns null each time and is not
			// recorded as missed.
			if ( _luaConfigName != null )
			{
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key );

				if ( obj != null )
				{
					LuaInterface.LuaTable luaTable = obj as LuaInterface.LuaTable;
					LoadingPicData tFromLua = GetDataFromLua(luaTable);
					_dataDic[tFromLua.Id] = tFromLua;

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

		virtual public LoadingPicData Clone()
		{
			return MemberwiseClone() as LoadingPicData;
		}

		private static Dictionary<uint, LoadingPicData> _dataDic = null;

		[GameBase.Util.CSVElement("k_Id")]
		public uint Id;
		[GameBase.Util.CSVElement("s_PngName")]
		public string PngName;
		[GameBase.Util.CSVElement("i_Weight")]
		public int Weight;

		private static string _luaConfigName;
		private static bool loadedFromLua;
	}
}
