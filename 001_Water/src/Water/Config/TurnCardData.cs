/*
 * Holds one turn-card activity row per instance, keyed by Actvt_Id, in a static cache shared by
 * Load, LoadFromContent and GetData. Without a linked Lua config the rows come from
 * config/TurnCard; after linkLuaConfig, Load pulls the whole Lua table once and GetData queries
 * single entries, recording keys Lua did not return. The first loader to fill the cache decides
 * its contents until linkLuaConfig clears it.
 */
namespace Water.Config
{
	using GameBase.Util;
	using System;
	using System.Collections.Generic;

	public class TurnCardData
	{
		private static Dictionary<uint, TurnCardData> _dataDic = null;
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;
		/// <summary>
		/// MainId is an ordinary int column; the cache key is Actvt_Id, the k_ column.
		/// </summary>
		[CSVElement("i_MainId")]
		public int MainId;
		[CSVElement("k_Actvt_Id")]
		public uint Actvt_Id;
		[CSVElement("i_Item_1")]
		public int Item_1;
		[CSVElement("i_Num_1")]
		public int Num_1;
		[CSVElement("i_Item_2")]
		public int Item_2;
		[CSVElement("i_Num_2")]
		public int Num_2;
		/// <summary>
		/// The remaining columns are plain ints grouped by numeric suffix: two item and amount
		/// pairs, two refresh cost pairs, and four group entries each with a pre and post weight.
		/// </summary>
		[CSVElement("i_Free_Num")]
		public int Free_Num;
		[CSVElement("i_RefreshTime")]
		public int RefreshTime;
		[CSVElement("i_RefreshItem_1")]
		public int RefreshItem_1;
		[CSVElement("i_RefreshCost_1")]
		public int RefreshCost_1;
		[CSVElement("i_RefreshItem_2")]
		public int RefreshItem_2;
		[CSVElement("i_RefreshCost_2")]
		public int RefreshCost_2;
		[CSVElement("i_Group_1")]
		public int Group_1;
		[CSVElement("i_PreWeight_1")]
		public int PreWeight_1;
		[CSVElement("i_PostWeight_1")]
		public int PostWeight_1;
		[CSVElement("i_Group_2")]
		public int Group_2;
		[CSVElement("i_PreWeight_2")]
		public int PreWeight_2;
		[CSVElement("i_PostWeight_2")]
		public int PostWeight_2;
		[CSVElement("i_Group_3")]
		public int Group_3;
		[CSVElement("i_PreWeight_3")]
		public int PreWeight_3;
		[CSVElement("i_PostWeight_3")]
		public int PostWeight_3;
		[CSVElement("i_Group_4")]
		public int Group_4;
		[CSVElement("i_PreWeight_4")]
		public int PreWeight_4;
		[CSVElement("i_PostWeight_4")]
		public int PostWeight_4;

		public TurnCardData()
		{
		}

		/// <summary>
		/// Resets cache, loaded flag and miss list together so no row from the previous source
		/// survives; null switches back to the CSV file.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		/// <summary>
		/// Each Lua key is the CSV column name without its i_ or k_ prefix.
		/// </summary>
		private static TurnCardData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			return new TurnCardData { 
				MainId = t_.getIntSelfField("MainId"),
				Actvt_Id = t_.getUIntSelfField("Actvt_Id"),
				Item_1 = t_.getIntSelfField("Item_1"),
				Num_1 = t_.getIntSelfField("Num_1"),
				Item_2 = t_.getIntSelfField("Item_2"),
				Num_2 = t_.getIntSelfField("Num_2"),
				Free_Num = t_.getIntSelfField("Free_Num"),
				RefreshTime = t_.getIntSelfField("RefreshTime"),
				RefreshItem_1 = t_.getIntSelfField("RefreshItem_1"),
				RefreshCost_1 = t_.getIntSelfField("RefreshCost_1"),
				RefreshItem_2 = t_.getIntSelfField("RefreshItem_2"),
				RefreshCost_2 = t_.getIntSelfField("RefreshCost_2"),
				Group_1 = t_.getIntSelfField("Group_1"),
				PreWeight_1 = t_.getIntSelfField("PreWeight_1"),
				PostWeight_1 = t_.getIntSelfField("PostWeight_1"),
				Group_2 = t_.getIntSelfField("Group_2"),
				PreWeight_2 = t_.getIntSelfField("PreWeight_2"),
				PostWeight_2 = t_.getIntSelfField("PostWeight_2"),
				Group_3 = t_.getIntSelfField("Group_3"),
				PreWeight_3 = t_.getIntSelfField("PreWeight_3"),
				PostWeight_3 = t_.getIntSelfField("PostWeight_3"),
				Group_4 = t_.getIntSelfField("Group_4"),
				PreWeight_4 = t_.getIntSelfField("PreWeight_4"),
				PostWeight_4 = t_.getIntSelfField("PostWeight_4")
			 };
		}

		public static Dictionary<uint, TurnCardData> Load()
		{
			if (_luaConfigName == null)
			{
				// Parses only while the cache is null.
				if (((Dictionary<uint, TurnCardData>) _dataDic) == null)
				{
					_dataDic = CSVUtil.Parse<uint, TurnCardData>("config/TurnCard", "k_Actvt_Id");
				}
			}
			else if (!loadedFromLua)
			{
				if (((Dictionary<uint, TurnCardData>) _dataDic) == null)
				{
					_dataDic = new Dictionary<uint, TurnCardData>();
				}
				// Fetches the whole named table at once and converts each list value as one row.
				object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", (string) _luaConfigName);
				if (obj2 != null)
				{
					LuaInterface.LuaTable table = obj2 as LuaInterface.LuaTable;
					System.Collections.IEnumerator enumerator = ((System.Collections.IEnumerable) table.ListValues).GetEnumerator();
					while (enumerator.MoveNext())
					{
						TurnCardData data = GetDataFromLua(enumerator.Current as LuaInterface.LuaTable);
						// The indexer overwrites, so a duplicate Actvt_Id keeps the last row and
						// replaces any copy GetData cached before.
						_dataDic[data.Actvt_Id] = data;
					}
				}
				// Set even if Lua returned nothing, so a missing table is not asked for again.
				loadedFromLua = true;
			}
			return _dataDic;
		}

		public static Dictionary<uint, TurnCardData> LoadFromContent(string content_)
		{
			if (((Dictionary<uint, TurnCardData>) _dataDic) == null)
			{
				// Parses the given text only while the cache is null; otherwise returns the
				// existing cache unchanged.
				_dataDic = CSVUtil.ParseContent<uint, TurnCardData>(content_, "k_Actvt_Id");
			}
			return _dataDic;
		}

		public static TurnCardData GetData(uint key)
		{
			if (((Dictionary<uint, TurnCardData>) _dataDic) == null)
			{
				// In CSV mode the first lookup loads the whole file; in Lua mode the cache starts
				// empty and fills per key.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TurnCardData>();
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
				// The uint key is cast to int; in the default unchecked context keys above
				// int.MaxValue become negative.
				object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", (string) _luaConfigName, (int) key);
				if (obj2 != null)
				{
					LuaInterface.LuaTable data = obj2 as LuaInterface.LuaTable;
					TurnCardData data2 = GetDataFromLua(data);
					// Stored under the row's own Actvt_Id, so later lookups of that key hit the
					// cache.
					_dataDic[data2.Actvt_Id] = data2;
					return data2;
				}
				if (((List<uint>) _emptyDatas) == null)
				{
					_emptyDatas = new List<uint>();
				}
				// Recording the miss stops repeated Lua calls for this key; CSV mode records
				// nothing and just returns null.
				_emptyDatas.Add(key);
			}
			return null;
		}

		/// <summary>
		/// Every field is an int or uint, so the shallow copy is fully independent of the cached
		/// row.
		/// </summary>
		public virtual TurnCardData Clone()
		{
			return (base.MemberwiseClone() as TurnCardData);
		}
	}
}
