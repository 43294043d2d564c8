/*
 * Keeps the achievement-type table in a static cache of AchieveTypeData rows keyed by Type_id. The
 * rows come either from the CSV resource config/AchieveType or, once linkLuaConfig has named a Lua
 * config, from tables returned by the gameConfig Lua functions. Load fills the whole table, and
 * GetData returns one row, fetching and caching single rows from Lua when needed. LoadFromContent
 * parses CSV text only while the cache is empty. linkLuaConfig should run before lookups, because
 * it drops the cache, the loaded flag and the recorded misses.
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
	/// 成就类型表
	/// </summary>
	public class AchieveTypeData
	{
		/// <summary>
		/// Rows keyed by Type_id rather than id. Null means nothing has been loaded since startup
		/// or since the last linkLuaConfig.
		/// </summary>
		private static Dictionary<uint, AchieveTypeData> _dataDic = null;
		
		private static List<uint> _emptyDatas;	//空表，用于缓存不存在的键	
		private static string _luaConfigName;	//Lua配置表名
		
		//是否已经从Lua中加载完毕
		private static bool loadedFromLua = false;
		
		/// <summary>
		/// ID
		/// </summary>
		[CSVElement("i_id")]
		public int id;
		/// <summary>
		/// 类型ID
		/// </summary>
		[CSVElement("k_Type_id")]
		public uint Type_id;
		
		private string _Name;
		/// <summary>
		/// 类型名
		/// </summary>
		[CSVElement("Text_t_Name")]
		public string Name {
			get {
				return _Name;
			}
			
			set {
				// A CSV cell holds a TextData key and is replaced by that row's Name. Null or
				// empty becomes string.Empty without a lookup.
				_Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
			}
		}
		
		/// <summary>
		/// 成就类型-菜单显示排序（0-最前面）
		/// 与成就表ID保持一致
		/// </summary>
		[CSVElement("i_Order")]
		public int Order;
		
		/// <summary>
		/// 将表格和对应的LUA脚本进行链接
		/// </summary>
		/// <param name='luaConfigName'>
		/// Lua config name.
		/// </param>
		public static void linkLuaConfig (string luaConfigName_)
		{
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
		private static AchieveTypeData GetDataFromLua (LuaInterface.LuaTable t_)
		{
			AchieveTypeData data = new AchieveTypeData ();
			
			data.id = t_.getIntSelfField ("id");
			data.Type_id = t_.getUIntSelfField ("Type_id");
			// Writes the backing field directly, so the Lua string is kept as is and skips the
			// TextData lookup that the Name setter does.
			data._Name = t_.getStringSelfField ("Name");
			data.Order = t_.getIntSelfField ("Order");
			return data;
		}
		
		/// <summary>
		/// 加载表格
		/// </summary>
		public static Dictionary<uint, AchieveTypeData> Load ()
		{
			if (_luaConfigName == null) {
				if (_dataDic == null)
					_dataDic = CSVUtil.Parse<uint, AchieveTypeData> ("config/AchieveType", "k_Type_id");
			}
			else {
				if (!loadedFromLua) {
					if (_dataDic == null)
						_dataDic = new Dictionary<uint, AchieveTypeData> ();
					object resultObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String ("gameConfig.getConfigTable", _luaConfigName);
					if (resultObj != null) {
						LuaInterface.LuaTable tbl = resultObj as LuaInterface.LuaTable;
						foreach (LuaInterface.LuaTable t in tbl.ListValues) {
							AchieveTypeData data = GetDataFromLua (t);
							_dataDic [data.Type_id] = data;
						}
					}
					// Set even when Lua returned null, so the table is not requested again until
					// linkLuaConfig resets the flag.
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
		public static Dictionary<uint, AchieveTypeData> LoadFromContent(string content_)
		{
			if (_dataDic == null) {
				_dataDic = CSVUtil.ParseContent<uint, AchieveTypeData> (content_, "k_Type_id");	
			}
			return _dataDic;
		}			

		/// <summary>
		/// 得到一条类型
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public static AchieveTypeData GetData(uint key)
		{
			// With no Lua config, the CSV is loaded here before the first lookup.
			if (_dataDic == null)
				_dataDic = _luaConfigName == null ? Load () : new Dictionary<uint, AchieveTypeData> ();
						
			if (_dataDic.ContainsKey (key))
				return _dataDic [key];
			
			//如果某个键不存在，且已经将这个键添加到空表中，那么就不返回这个不存在的键
			if (_emptyDatas != null && _emptyDatas.Contains (key))
				return null;
				
			if (_luaConfigName != null) {
				// The uint key is cast to int. Keys above int.MaxValue wrap to negative values, so
				// 4294967295 is sent as -1.
				object resultObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int ("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (resultObj != null) {
					LuaInterface.LuaTable t = resultObj as LuaInterface.LuaTable;
					AchieveTypeData data = GetDataFromLua(t);
					// Cached under the entry's own Type_id, which may differ from the key that was
					// asked for.
					_dataDic[data.Type_id] = data;
					return data;
				}
				else {
					if (_emptyDatas == null)
						_emptyDatas = new List<uint> ();
					
					// Misses are recorded only in Lua mode. In CSV mode a missing key returns null
					// every time without being recorded.
					_emptyDatas.Add(key);
				}
			}	
			return null;
		}
		
		/// <summary>
		/// 从单元中克隆出数据
		/// </summary>
		public virtual AchieveTypeData Clone ()
		{
			// Shallow copy. Every field is a value type or a string, so editing the clone leaves
			// the cached row unchanged.
			return this.MemberwiseClone () as AchieveTypeData;
		}
	}
}
