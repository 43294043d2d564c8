/*
 * Holds the Horcruxes table as static HorcruxesData rows keyed by Id. Each row has a translated
 * Name, icon and image strings, and five position slots, each with item and reward columns. Rows
 * are parsed once from config/Horcruxes, or, after linkLuaConfig, taken from
 * gameConfig.getConfigTable in Load or gameConfig.getConfigEntry in GetData. Single fetches are
 * cached as they arrive, and keys that Lua reports missing are recorded, so later lookups for them
 * skip the Lua call. Clone hands out a shallow copy.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using GameBase;
using GameBase.LinkDataTable;
using GameBase.Util;

namespace Water.Config
{
    /// <summary>
	/// 魂魄表
	/// </summary>
	public class HorcruxesData
	{
		/// <summary>
		/// Keyed by Id, which is both the row id and the key column k_Id.
		/// </summary>
		private static Dictionary<uint, HorcruxesData> _dataDic = null;
		
		/// <summary>
		/// Cleared only by linkLuaConfig. A key added here stays missing even if a later Load
		/// brings in that row, because GetData checks the dictionary first.
		/// </summary>
		private static List<uint> _emptyDatas;	//空表，用于缓存不存在的键	
		/// <summary>
		/// Null selects the CSV path; any other value selects the Lua path.
		/// </summary>
		private static string _luaConfigName;	//Lua配置表名
		
		//是否已经从Lua中加载完毕
		private static bool loadedFromLua = false;
		
		/// <summary>
		/// ID
		/// </summary>
		[CSVElement("k_Id")]
		public uint Id;
		
		private string _Name;
		/// <summary>
		/// 角色名
		/// </summary>
		[CSVElement("Text_t_Name")]
		public string Name {
			get {
				return _Name;
			}
			
			set {
				// A CSV cell is a TextData key, and the stored Name is that TextData row's Name.
				// Null or empty gives string.Empty.
				_Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
			}
		}
		
		/// <summary>
		/// 小图标
		/// </summary>
		[CSVElement("s_Horcru_Icon")]
		public string Horcru_Icon;
		
		/// <summary>
		/// 位置1
		/// </summary>
		[CSVElement("s_Pos_1")]
		public string Pos_1;
		
		/// <summary>
		/// 是否启用道具1
		/// </summary>
		[CSVElement("i_Enable_item1")]
		public int Enable_item1;
		
		/// <summary>
		/// 道具1数量
		/// </summary>
		[CSVElement("i_Item_num1")]
		public int Item_num1;
		
		/// <summary>
		/// 是否启用奖励1
		/// </summary>
		[CSVElement("i_Enable_reward1")]
		public int Enable_reward1;
		
		/// <summary>
		/// 奖励属性1
		/// </summary>
		[CSVElement("i_Reward_type1")]
		public int Reward_type1;
		
		/// <summary>
		/// 奖励属性值1
		/// </summary>
		[CSVElement("i_Reward_type2")]
		public int Reward_type2;
		
		/// <summary>
		/// 位置2
		/// </summary>
		[CSVElement("s_Pos_2")]
		public string Pos_2;
		
		/// <summary>
		/// 是否启用道具2
		/// </summary>
		[CSVElement("i_Enable_item2")]
		public int Enable_item2;
		
		/// <summary>
		/// 道具2数量
		/// </summary>
		[CSVElement("i_Item_num2")]
		public int Item_num2;
		
		/// <summary>
		/// 是否启用奖励21
		/// </summary>
		[CSVElement("i_Enable_reward21")]
		public int Enable_reward21;
		
		/// <summary>
		/// 奖励属性21
		/// </summary>
		[CSVElement("i_Reward_type21")]
		public int Reward_type21;
		
		/// <summary>
		/// 奖励属性值21
		/// </summary>
		[CSVElement("i_Reward_type22")]
		public int Reward_type22;
		
		/// <summary>
		/// 位置3
		/// </summary>
		[CSVElement("s_Pos_3")]
		public string Pos_3;
		
		/// <summary>
		/// 是否启用道具3
		/// </summary>
		[CSVElement("i_Enable_item3")]
		public int Enable_item3;
		
		/// <summary>
		/// 道具3数量
		/// </summary>
		[CSVElement("i_Item_num3")]
		public int Item_num3;
		
		/// <summary>
		/// 是否启用奖励31
		/// </summary>
		[CSVElement("i_Enable_reward31")]
		public int Enable_reward31;
		
		/// <summary>
		/// 奖励属性31
		/// </summary>
		[CSVElement("i_Reward_type31")]
		public int Reward_type31;
		
		/// <summary>
		/// 奖励属性值31
		/// </summary>
		[CSVElement("i_Reward_type32")]
		public int Reward_type32;
		
		/// <summary>
		/// 位置4
		/// </summary>
		[CSVElement("s_Pos_4")]
		public string Pos_4;
		
		/// <summary>
		/// 是否启用道具4
		/// </summary>
		[CSVElement("i_Enable_item4")]
		public int Enable_item4;
		
		/// <summary>
		/// 道具4数量
		/// </summary>
		[CSVElement("i_Item_num4")]
		public int Item_num4;
		
		/// <summary>
		/// 是否启用奖励41
		/// </summary>
		[CSVElement("i_Enable_reward41")]
		public int Enable_reward41;
		
		/// <summary>
		/// 奖励属性41
		/// </summary>
		[CSVElement("i_Reward_type41")]
		public int Reward_type41;
		
		/// <summary>
		/// 奖励属性值41
		/// </summary>
		[CSVElement("i_Reward_type42")]
		public int Reward_type42;
		
		/// <summary>
		/// 位置5
		/// </summary>
		[CSVElement("s_Pos_5")]
		public string Pos_5;
		
		/// <summary>
		/// 是否启用道具5
		/// </summary>
		[CSVElement("i_Enable_item5")]
		public int Enable_item5;
		
		/// <summary>
		/// 道具5数量
		/// </summary>
		[CSVElement("i_Item_num5")]
		public int Item_num5;
		
		/// <summary>
		/// 是否启用奖励51
		/// </summary>
		[CSVElement("i_Enable_reward51")]
		public int Enable_reward51;
		
		/// <summary>
		/// 奖励属性51
		/// </summary>
		[CSVElement("i_Reward_type51")]
		public int Reward_type51;
		
		/// <summary>
		/// 奖励属性值51
		/// </summary>
		[CSVElement("i_Reward_type52")]
		public int Reward_type52;
		
		/// <summary>
		/// 是否启用奖励52
		/// </summary>
		[CSVElement("i_Enable_reward52")]
		public int Enable_reward52;
		
		/// <summary>
		/// 奖励属性52
		/// </summary>
		[CSVElement("i_Reward_type53")]
		public int Reward_type53;
		
		/// <summary>
		/// 奖励属性值52
		/// </summary>
		[CSVElement("i_Reward_type54")]
		public int Reward_type54;
		
		/// <summary>
		/// 节点图标
		/// </summary>
		[CSVElement("s_Node_Icon")]
		public string Node_Icon;
		
		/// <summary>
		/// 大图标
		/// </summary>
		[CSVElement("s_Horcru_Img")]
		public string Horcru_Img;
		
		/// <summary>
		/// 将表格和对应的LUA脚本进行链接
		/// </summary>
		/// <param name='luaConfigName'>
		/// Lua config name.
		/// </param>
		public static void linkLuaConfig (string luaConfigName_)
		{
			// Resets every piece of shared state, so rows from the previous source cannot mix with
			// the new one.
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			
			if (_emptyDatas != null)
				_emptyDatas = null;
		}

		/// <summary>
		/// 从Lua那里得到数据
		/// </summary>
		/// <param name='t_'>
		/// T_.
		/// </param>
		private static HorcruxesData GetDataFromLua (LuaInterface.LuaTable t_)
		{
			// Builds a row from one Lua table, reading each field under the member's name.
			HorcruxesData data = new HorcruxesData ();
			
			data.Id = t_.getUIntSelfField ("Id");
			// Stored straight into _Name, bypassing the TextData lookup, so Lua names stay as Lua
			// provides them.
			data._Name = t_.getStringSelfField ("Name");
			data.Horcru_Icon = t_.getStringSelfField ("Horcru_Icon");
			// Pos_1 to Pos_5, Horcru_Icon, Node_Icon and Horcru_Img are plain strings copied
			// unchanged.
			data.Pos_1 = t_.getStringSelfField ("Pos_1");
			data.Enable_item1 = t_.getIntSelfField ("Enable_item1");
			data.Item_num1 = t_.getIntSelfField ("Item_num1");
			data.Enable_reward1 = t_.getIntSelfField ("Enable_reward1");
			data.Reward_type1 = t_.getIntSelfField ("Reward_type1");
			// Slot 1's reward value is read from Reward_type2. Slots 2 to 4 use Reward_typeN1 and
			// Reward_typeN2, so the field names follow the CSV columns, not a uniform pattern.
			data.Reward_type2 = t_.getIntSelfField ("Reward_type2");
			data.Pos_2 = t_.getStringSelfField ("Pos_2");
			data.Enable_item2 = t_.getIntSelfField ("Enable_item2");
			data.Item_num2 = t_.getIntSelfField ("Item_num2");
			data.Enable_reward21 = t_.getIntSelfField ("Enable_reward21");
			data.Reward_type21 = t_.getIntSelfField ("Reward_type21");
			data.Reward_type22 = t_.getIntSelfField ("Reward_type22");
			data.Pos_3 = t_.getStringSelfField ("Pos_3");
			data.Enable_item3 = t_.getIntSelfField ("Enable_item3");
			data.Item_num3 = t_.getIntSelfField ("Item_num3");
			data.Enable_reward31 = t_.getIntSelfField ("Enable_reward31");
			data.Reward_type31 = t_.getIntSelfField ("Reward_type31");
			data.Reward_type32 = t_.getIntSelfField ("Reward_type32");
			data.Pos_4 = t_.getStringSelfField ("Pos_4");
			data.Enable_item4 = t_.getIntSelfField ("Enable_item4");
			data.Item_num4 = t_.getIntSelfField ("Item_num4");
			data.Enable_reward41 = t_.getIntSelfField ("Enable_reward41");
			data.Reward_type41 = t_.getIntSelfField ("Reward_type41");
			data.Reward_type42 = t_.getIntSelfField ("Reward_type42");
			data.Pos_5 = t_.getStringSelfField ("Pos_5");
			data.Enable_item5 = t_.getIntSelfField ("Enable_item5");
			data.Item_num5 = t_.getIntSelfField ("Item_num5");
			data.Enable_reward51 = t_.getIntSelfField ("Enable_reward51");
			data.Reward_type51 = t_.getIntSelfField ("Reward_type51");
			data.Reward_type52 = t_.getIntSelfField ("Reward_type52");
			// Slot 5 has a second reward set: Enable_reward52 with Reward_type53 and
			// Reward_type54.
			data.Enable_reward52 = t_.getIntSelfField ("Enable_reward52");
			data.Reward_type53 = t_.getIntSelfField ("Reward_type53");
			data.Reward_type54 = t_.getIntSelfField ("Reward_type54");
			// Node_Icon and Horcru_Img are read last, but order does not matter; each field is
			// looked up by name.
			data.Node_Icon = t_.getStringSelfField ("Node_Icon");
			data.Horcru_Img = t_.getStringSelfField ("Horcru_Img");
			return data;
		}
		
		/// <summary>
		/// 加载表格
		/// </summary>
		public static Dictionary<uint, HorcruxesData> Load ()
		{
			// CSV parse happens once; the key column is k_Id.
			if (_luaConfigName == null) {
				if (_dataDic == null)
					_dataDic = CSVUtil.Parse<uint, HorcruxesData> ("config/Horcruxes", "k_Id");
			}
			else {
				// After the first successful pass, repeated Load calls return the cached
				// dictionary without calling Lua.
				if (!loadedFromLua) {
					// A dictionary that GetData created is reused, so rows already fetched one at
					// a time stay unless the table holds the same Id.
					if (_dataDic == null)
						_dataDic = new Dictionary<uint, HorcruxesData> ();
					// Fetches every row of the linked config in one call.
					object resultObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String ("gameConfig.getConfigTable", _luaConfigName);
					if (resultObj != null) {
						LuaInterface.LuaTable tbl = resultObj as LuaInterface.LuaTable;
						foreach (LuaInterface.LuaTable t in tbl.ListValues) {
							HorcruxesData data = GetDataFromLua (t);
							// Indexer assignment, so a duplicate Id keeps the last row read.
							_dataDic [data.Id] = data;
						}
					}
					// Marked loaded even after a null result, so the fetch is not repeated until
					// linkLuaConfig.
					loadedFromLua = true;
				}
			}
			return _dataDic;
		}
		
		/// <summary>
		/// 加载表格
		/// </summary>
		/// <param name='content_'>
		/// Content_.
		/// </param>
		public static Dictionary<uint, HorcruxesData> LoadFromContent(string content_)
		{
			// Parses content_ only into an empty cache. If rows are already cached, the text is
			// ignored.
			if (_dataDic == null) {
				_dataDic = CSVUtil.ParseContent<uint, HorcruxesData> (content_, "k_Id");	
			}
			return _dataDic;
		}			

		/// <summary>
		/// 得到一条类型
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public static HorcruxesData GetData(uint key)
		{
			// Without a Lua config, the first lookup loads the CSV.
			if (_dataDic == null)
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, HorcruxesData> ();
						
			// The first check: any row already cached is returned whatever its source.
			if (_dataDic.ContainsKey (key))
				return _dataDic [key];
			
			//如果某个键不存在，且已经将这个键添加到空表中，那么就不返回这个不存在的键
			if (_emptyDatas != null && _emptyDatas.Contains (key))
				return null;
				
			if (_luaConfigName != null) {
				// Only reached for an uncached key not yet recorded as missing. The uint key is
				// cast to int before the call.
				object resultObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int ("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (resultObj != null) {
					LuaInterface.LuaTable t = resultObj as LuaInterface.LuaTable;
					HorcruxesData data = GetDataFromLua(t);
					// Cached under the Id inside the returned entry. A different Id would leave
					// the requested key uncached.
					_dataDic[data.Id] = data;
					return data;
				}
				else {
					if (_emptyDatas == null)
						_emptyDatas = new List<uint> ();
					
					// A miss is recorded so that repeated requests for an absent Id return null
					// without another Lua call.
					_emptyDatas.Add(key);
				}
			}	
			// Returned for every CSV-mode miss and every Lua miss.
			return null;
		}
		
		/// <summary>
		/// 从单元中克隆出数据
		/// </summary>
		public virtual HorcruxesData Clone ()
		{
			// Shallow copy. Ints and strings only, so reassigning a field on the clone does not
			// touch the cached row.
			return this.MemberwiseClone () as HorcruxesData;
		}
	}
}
