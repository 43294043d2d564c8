/*
 * Caches gem-master attribute rows (gem level, equip part, property id and value) in a static
 * dictionary keyed by Master_Id. The rows come from config/GemMaster, or from Lua once
 * linkLuaConfig has set a config name. Load reads the full table once per source. GetData reads
 * the cache, then falls back to a single Lua entry fetch whose misses are remembered.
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
	/// 宝珠大师属性表
	/// </summary>
	public class GemMasterData
	{
		/// <summary>
		/// Keyed by Master_Id, which is the only id column in this table.
		/// </summary>
		private static Dictionary<uint, GemMasterData> _dataDic = null;
		
		private static List<uint> _emptyDatas;	//空表，用于缓存不存在的键	
		private static string _luaConfigName;	//Lua配置表名
		
		//是否已经从Lua中加载完毕
		private static bool loadedFromLua = false;
		
		/// <summary>
		/// Master_Id
		/// </summary>
		[CSVElement("k_Master_Id")]
		public uint Master_Id;
		/// <summary>
		/// 宝珠等级
		/// </summary>
		[CSVElement("i_GemLevel")]
		public int GemLevel;
		/// <summary>
		/// 装备部位
		/// </summary>
		[CSVElement("i_EquipPart")]
		public int EquipPart;
		/// <summary>
		/// 属性ID
		/// </summary>
		[CSVElement("i_PropId")]
		public int PropId;
		/// <summary>
		/// 属性值
		/// </summary>
		[CSVElement("i_PropNum")]
		public int PropNum;
		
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
		private static GemMasterData GetDataFromLua (LuaInterface.LuaTable t_)
		{
			GemMasterData data = new GemMasterData ();
			
			// Master_Id is read as unsigned because it is the key used by Load and GetData.
			data.Master_Id = t_.getUIntSelfField ("Master_Id");
			data.GemLevel = t_.getIntSelfField ("GemLevel");
			data.EquipPart = t_.getIntSelfField ("EquipPart");
			data.PropId = t_.getIntSelfField ("PropId");
			data.PropNum = t_.getIntSelfField ("PropNum");
			return data;
		}
		
		/// <summary>
		/// 加载表格
		/// </summary>
		public static Dictionary<uint, GemMasterData> Load ()
		{
			if (_luaConfigName == null) {
				if (_dataDic == null)
					_dataDic = CSVUtil.Parse<uint, GemMasterData> ("config/GemMaster", "k_Master_Id");
			}
			else {
				// The guard makes the Lua table load at most once until linkLuaConfig resets
				// loadedFromLua.
				if (!loadedFromLua) {
					if (_dataDic == null)
						_dataDic = new Dictionary<uint, GemMasterData> ();
					// gameConfig.getConfigTable is called with the linked config name. A null
					// result leaves the dictionary empty but marked loaded.
					object resultObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String ("gameConfig.getConfigTable", _luaConfigName);
					if (resultObj != null) {
						LuaInterface.LuaTable tbl = resultObj as LuaInterface.LuaTable;
						foreach (LuaInterface.LuaTable t in tbl.ListValues) {
							GemMasterData data = GetDataFromLua (t);
							// Assignment rather than Add, so a duplicate Master_Id keeps the last
							// row read.
							_dataDic [data.Master_Id] = data;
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
		public static Dictionary<uint, GemMasterData> LoadFromContent(string content_)
		{
			// content_ is used only when the cache is empty. Otherwise the existing rows are
			// returned.
			if (_dataDic == null) {
				_dataDic = CSVUtil.ParseContent<uint, GemMasterData> (content_, "k_Master_Id");	
			}
			return _dataDic;
		}			

		/// <summary>
		/// 得到一条类型
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public static GemMasterData GetData(uint key)
		{
			// Without a Lua config, the first lookup loads the CSV.
			if (_dataDic == null)
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, GemMasterData> ();
						
			// Once a key is cached, it is served without calling Lua again.
			if (_dataDic.ContainsKey (key))
				return _dataDic [key];
			
			//如果某个键不存在，且已经将这个键添加到空表中，那么就不返回这个不存在的键
			if (_emptyDatas != null && _emptyDatas.Contains (key))
				return null;
				
			if (_luaConfigName != null) {
				// Runs only when a Lua config is linked; in CSV mode a missing key falls straight
				// through to null.
				object resultObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int ("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (resultObj != null) {
					LuaInterface.LuaTable t = resultObj as LuaInterface.LuaTable;
					GemMasterData data = GetDataFromLua(t);
					// Keyed by the returned Master_Id, which can differ from the requested key.
					_dataDic[data.Master_Id] = data;
					return data;
				}
				else {
					if (_emptyDatas == null)
						_emptyDatas = new List<uint> ();
					
					// Later requests for this key stop at the _emptyDatas check above.
					_emptyDatas.Add(key);
				}
			}	
			return null;
		}
		
		/// <summary>
		/// 从单元中克隆出数据
		/// </summary>
		public virtual GemMasterData Clone ()
		{
			// Shallow copy of an all-numeric row, so the clone and the cached row do not share
			// state.
			return this.MemberwiseClone () as GemMasterData;
		}
	}
}
