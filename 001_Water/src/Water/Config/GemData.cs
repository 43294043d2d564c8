/*
 * Keeps the gem table as static GemData rows keyed by Gem_Id. The rows are parsed once from
 * config/Gem, or read from Lua after linkLuaConfig supplies a config name. Three text members,
 * Name, Desc and Eff, are resolved through TextData when set from CSV. The Lua path writes their
 * backing fields and keeps the raw strings. GetData serves cached rows, fetches missing ones from
 * Lua one at a time, and records Lua misses in _emptyDatas so they are not requested again.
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
	/// 宝珠表
	/// </summary>
	public class GemData
	{
		/// <summary>
		/// Keyed by Gem_Id. Id is a separate int column and is not a key.
		/// </summary>
		private static Dictionary<uint, GemData> _dataDic = null;
		
		private static List<uint> _emptyDatas;	//空表，用于缓存不存在的键	
		private static string _luaConfigName;	//Lua配置表名
		
		//是否已经从Lua中加载完毕
		private static bool loadedFromLua = false;
		
		/// <summary>
		/// ID
		/// </summary>
		[CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// 宝珠ID
		/// </summary>
		[CSVElement("k_Gem_Id")]
		public uint Gem_Id;
		
		private string _Name;
		/// <summary>
		/// 宝珠名
		/// </summary>
		[CSVElement("Text_t_Name")]
		public string Name {
			get {
				return _Name;
			}
			
			set {
				// Name, Desc and Eff all store the Name of the TextData row that the CSV cell
				// refers to, not the cell text itself.
				_Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
			}
		}
		
		/// <summary>
		/// 属性类型
		/// </summary>
		[CSVElement("i_prop")]
		public int prop;
		/// <summary>
		/// 属性基值
		/// </summary>
		[CSVElement("i_num")]
		public int num;
		/// <summary>
		/// 类型
		/// </summary>
		[CSVElement("i_Type")]
		public int Type;
		/// <summary>
		/// 颜色
		/// </summary>
		[CSVElement("i_Color")]
		public int Color;
		/// <summary>
		/// 宝珠图标
		/// </summary>
		[CSVElement("s_Icon")]
		public string Icon;
		
		private string _Desc;
		/// <summary>
		/// 宝珠简介
		/// </summary>
		[CSVElement("Text_t_Desc")]
		public string Desc {
			get {
				return _Desc;
			}
			
			set {
				_Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
			}
		}
		
		/// <summary>
		/// 背包类型
		/// </summary>
		[CSVElement("i_BagTab")]
		public int BagTab;
		
		private string _Eff;
		/// <summary>
		/// 宝珠说明
		/// </summary>
		[CSVElement("Text_t_Eff")]
		public string Eff {
			get {
				return _Eff;
			}
			
			set {
				_Eff = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
			}
		}
		
		/// <summary>
		/// 等级
		/// </summary>
		[CSVElement("i_Level")]
		public int Level;
		/// <summary>
		/// 所需数量 1-5级需要4个(1个必要+3个材料), 6级需要2个(1个必要+1个钻石)
		/// </summary>
		[CSVElement("i_reqNum")]
		public int reqNum;
		/// <summary>
		/// 下个id
		/// </summary>
		[CSVElement("i_nextId")]
		public int nextId;
		/// <summary>
		/// 升级所需金币
		/// </summary>
		[CSVElement("i_reqGold")]
		public int reqGold;
		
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
		private static GemData GetDataFromLua (LuaInterface.LuaTable t_)
		{
			GemData data = new GemData ();
			
			data.Id = t_.getIntSelfField ("Id");
			data.Gem_Id = t_.getUIntSelfField ("Gem_Id");
			// _Name, _Desc and _Eff are filled directly here, so Lua rows keep their strings
			// untranslated while CSV rows go through TextData.
			data._Name = t_.getStringSelfField ("Name");
			data.prop = t_.getIntSelfField ("prop");
			data.num = t_.getIntSelfField ("num");
			data.Type = t_.getIntSelfField ("Type");
			data.Color = t_.getIntSelfField ("Color");
			// Icon is a plain string and is stored as given on both paths.
			data.Icon = t_.getStringSelfField ("Icon");
			data._Desc = t_.getStringSelfField ("Desc");
			data.BagTab = t_.getIntSelfField ("BagTab");
			data._Eff = t_.getStringSelfField ("Eff");
			data.Level = t_.getIntSelfField ("Level");
			data.reqNum = t_.getIntSelfField ("reqNum");
			data.nextId = t_.getIntSelfField ("nextId");
			data.reqGold = t_.getIntSelfField ("reqGold");
			return data;
		}
		
		/// <summary>
		/// 加载表格
		/// </summary>
		public static Dictionary<uint, GemData> Load ()
		{
			if (_luaConfigName == null) {
				if (_dataDic == null)
					_dataDic = CSVUtil.Parse<uint, GemData> ("config/Gem", "k_Gem_Id");
			}
			else {
				// The whole Lua table is read at most once per linkLuaConfig. Later calls return
				// the cached dictionary untouched.
				if (!loadedFromLua) {
					if (_dataDic == null)
						_dataDic = new Dictionary<uint, GemData> ();
					// A null result leaves the dictionary as it was, possibly empty, and still
					// counts as loaded.
					object resultObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String ("gameConfig.getConfigTable", _luaConfigName);
					if (resultObj != null) {
						LuaInterface.LuaTable tbl = resultObj as LuaInterface.LuaTable;
						foreach (LuaInterface.LuaTable t in tbl.ListValues) {
							GemData data = GetDataFromLua (t);
							// A later row with a duplicate Gem_Id overwrites the earlier one.
							_dataDic [data.Gem_Id] = data;
						}
					}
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
		public static Dictionary<uint, GemData> LoadFromContent(string content_)
		{
			// Ignores content_ whenever any rows are already cached, including rows from Lua.
			if (_dataDic == null) {
				_dataDic = CSVUtil.ParseContent<uint, GemData> (content_, "k_Gem_Id");	
			}
			return _dataDic;
		}			

		/// <summary>
		/// 得到一条类型
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public static GemData GetData(uint key)
		{
			// Without a Lua config, the first lookup loads the CSV.
			if (_dataDic == null)
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, GemData> ();
						
			// Answers from the cache first, so rows from Load, LoadFromContent or earlier single
			// fetches are never re-read.
			if (_dataDic.ContainsKey (key))
				return _dataDic [key];
			
			//如果某个键不存在，且已经将这个键添加到空表中，那么就不返回这个不存在的键
			if (_emptyDatas != null && _emptyDatas.Contains (key))
				return null;
				
			if (_luaConfigName != null) {
				// Single-entry fetch. The key is cast to int, so values above int.MaxValue arrive
				// as negatives.
				object resultObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int ("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (resultObj != null) {
					LuaInterface.LuaTable t = resultObj as LuaInterface.LuaTable;
					GemData data = GetDataFromLua(t);
					// Cached under the Gem_Id that Lua returned, not under the requested key.
					_dataDic[data.Gem_Id] = data;
					return data;
				}
				else {
					if (_emptyDatas == null)
						_emptyDatas = new List<uint> ();
					
					// Records the miss, so the next request for this key returns null immediately.
					_emptyDatas.Add(key);
				}
			}	
			return null;
		}
		
		/// <summary>
		/// 从单元中克隆出数据
		/// </summary>
		public virtual GemData Clone ()
		{
			// Shallow copy. Fields are ints, uints and strings, so changes to the clone do not
			// reach the cached row.
			return this.MemberwiseClone () as GemData;
		}
	}
}
