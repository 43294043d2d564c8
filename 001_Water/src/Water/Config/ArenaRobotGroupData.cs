/*
 * Holds one arena robot group entry per instance, keyed by Id, in a static cache loaded either
 * from config/ArenaRobotGroup or from a Lua table named through linkLuaConfig. Load fills the
 * whole cache; GetData answers single keys, querying Lua per key in Lua mode and remembering keys
 * Lua lacked.
 */
namespace Water.Config
{
	using GameBase.Util;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Several rows can share Group_id; only Id is unique, since it is the k_ key column.
	/// </summary>
	public class ArenaRobotGroupData
	{
		private static Dictionary<uint, ArenaRobotGroupData> _dataDic = null;
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;
		[CSVElement("k_Id")]
		public uint Id;
		[CSVElement("k_Group_id")]
		public uint Group_id;
		[CSVElement("i_Type")]
		public int Type;
		[CSVElement("i_Item_Id")]
		public int Item_Id;
		[CSVElement("i_Num")]
		public int Num;
		[CSVElement("i_Weight")]
		public int Weight;

		public ArenaRobotGroupData()
		{
		}

		/// <summary>
		/// Resets the cache, the loaded flag and the miss list so the next access reads from the
		/// new source; null returns to CSV mode.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		private static ArenaRobotGroupData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			return new ArenaRobotGroupData { 
				Id = t_.getUIntSelfField("Id"),
				Group_id = t_.getUIntSelfField("Group_id"),
				Type = t_.getIntSelfField("Type"),
				Item_Id = t_.getIntSelfField("Item_Id"),
				Num = t_.getIntSelfField("Num"),
				Weight = t_.getIntSelfField("Weight")
			 };
		}

		public static Dictionary<uint, ArenaRobotGroupData> Load()
		{
			if (_luaConfigName == null)
			{
				if (((Dictionary<uint, ArenaRobotGroupData>) _dataDic) == null)
				{
					// Parses only while the cache is null.
					_dataDic = CSVUtil.Parse<uint, ArenaRobotGroupData>("config/ArenaRobotGroup", "k_Id");
				}
			}
			else if (!loadedFromLua)
			{
				if (((Dictionary<uint, ArenaRobotGroupData>) _dataDic) == null)
				{
					_dataDic = new Dictionary<uint, ArenaRobotGroupData>();
				}
				object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", (string) _luaConfigName);
				if (obj2 != null)
				{
					LuaInterface.LuaTable table = obj2 as LuaInterface.LuaTable;
					System.Collections.IEnumerator enumerator = ((System.Collections.IEnumerable) table.ListValues).GetEnumerator();
					while (enumerator.MoveNext())
					{
						ArenaRobotGroupData data = GetDataFromLua(enumerator.Current as LuaInterface.LuaTable);
						// The indexer lets a later row with the same Id replace an earlier one
						// instead of throwing.
						_dataDic[data.Id] = data;
					}
				}
				// Set even when Lua returned no table, so that table is not requested again before
				// linkLuaConfig.
				loadedFromLua = true;
			}
			return _dataDic;
		}

		public static Dictionary<uint, ArenaRobotGroupData> LoadFromContent(string content_)
		{
			if (((Dictionary<uint, ArenaRobotGroupData>) _dataDic) == null)
			{
				// Content is ignored when the cache already exists.
				_dataDic = CSVUtil.ParseContent<uint, ArenaRobotGroupData>(content_, "k_Id");
			}
			return _dataDic;
		}

		public static ArenaRobotGroupData GetData(uint key)
		{
			if (((Dictionary<uint, ArenaRobotGroupData>) _dataDic) == null)
			{
				// In Lua mode the cache starts empty, so rows are fetched per key below.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, ArenaRobotGroupData>();
			}
			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}
			if ((((List<uint>) _emptyDatas) != null) && _emptyDatas.Contains(key))
			{
				return null;
			}
			if (_luaConfigName != null)
			{
				// The uint key is cast to int before it is passed to Lua.
				object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", (string) _luaConfigName, (int) key);
				if (obj2 != null)
				{
					LuaInterface.LuaTable data = obj2 as LuaInterface.LuaTable;
					ArenaRobotGroupData data2 = GetDataFromLua(data);
					_dataDic[data2.Id] = data2;
					return data2;
				}
				if (((List<uint>) _emptyDatas) == null)
				{
					_emptyDatas = new List<uint>();
				}
				// Recording the miss makes later lookups of this key return null without another
				// Lua call.
				_emptyDatas.Add(key);
			}
			return null;
		}

		public virtual ArenaRobotGroupData Clone()
		{
			return (base.MemberwiseClone() as ArenaRobotGroupData);
		}
	}
}
