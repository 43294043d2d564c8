/*
 * Holds per-level difficulty stats (attack, defences, HP, hit and crit values, monster level,
 * skill and talent ids) in a static dictionary keyed by Level_Id. Without a Lua config name the
 * rows are parsed once from config/DifficultyConfig. After linkLuaConfig, Load pulls the whole
 * table from gameConfig.getConfigTable, while GetData pulls single entries from
 * gameConfig.getConfigEntry and caches them. Keys that Lua reports as missing are remembered, so
 * repeated misses skip the Lua call.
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
	/// 游戏难度配置表
	/// </summary>
	public class DifficultyConfigData
	{
		/// <summary>
		/// Keyed by Level_Id. Id is read as a column but is never used as a key.
		/// </summary>
		private static Dictionary<uint, DifficultyConfigData> _dataDic = null;
		
		/// <summary>
		/// Keys that Lua has already reported missing. It is a List, so each check scans it from
		/// the start.
		/// </summary>
		private static List<uint> _emptyDatas;	//空表，用于缓存不存在的键	
		private static string _luaConfigName;	//Lua配置表名
		
		//是否已经从Lua中加载完毕
		private static bool loadedFromLua = false;
		
		/// <summary>
		/// Id
		/// </summary>
		[CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// Level_Id
		/// </summary>
		[CSVElement("k_Level_Id")]
		public uint Level_Id;
		/// <summary>
		/// 攻击
		/// </summary>
		[CSVElement("i_Att")]
		public int Att;
		/// <summary>
		/// 物理防御
		/// </summary>
		[CSVElement("i_PDef")]
		public int PDef;
		/// <summary>
		/// 魔法防御
		/// </summary>
		[CSVElement("i_MDef")]
		public int MDef;
		/// <summary>
		/// 生命
		/// </summary>
		[CSVElement("i_Hp")]
		public int Hp;
		/// <summary>
		/// 命中
		/// </summary>
		[CSVElement("i_Hit")]
		public int Hit;
		/// <summary>
		/// 闪避
		/// </summary>
		[CSVElement("i_Miss")]
		public int Miss;
		/// <summary>
		/// 暴击
		/// </summary>
		[CSVElement("i_Cri")]
		public int Cri;
		/// <summary>
		/// 抗暴
		/// </summary>
		[CSVElement("i_AntiCri")]
		public int AntiCri;
		/// <summary>
		/// 暴击伤害
		/// </summary>
		[CSVElement("i_CriDmg")]
		public int CriDmg;
		/// <summary>
		/// 跳闪
		/// </summary>
		[CSVElement("i_GuardD")]
		public int GuardD;
		/// <summary>
		/// 伤害提升%
		/// </summary>
		[CSVElement("i_dmgP")]
		public int dmgP;
		/// <summary>
		/// 伤害减免%
		/// </summary>
		[CSVElement("i_antiDmgP")]
		public int antiDmgP;
		/// <summary>
		/// 怪物等级
		/// </summary>
		[CSVElement("i_MonsterLevel")]
		public int MonsterLevel;
		/// <summary>
		/// 普通技能
		/// </summary>
		[CSVElement("i_CommonSkill")]
		public int CommonSkill;
		/// <summary>
		/// 回合技能1
		/// </summary>
		[CSVElement("i_RoundSkill1")]
		public int RoundSkill1;
		/// <summary>
		/// 回合技能2
		/// </summary>
		[CSVElement("i_RoundSkill2")]
		public int RoundSkill2;
		/// <summary>
		/// 回合技能3
		/// </summary>
		[CSVElement("i_RoundSkill3")]
		public int RoundSkill3;
		/// <summary>
		/// 天赋ID1
		/// </summary>
		[CSVElement("i_Talent1")]
		public int Talent1;
		/// <summary>
		/// 天赋ID2
		/// </summary>
		[CSVElement("i_Talent2")]
		public int Talent2;
		/// <summary>
		/// 天赋ID3
		/// </summary>
		[CSVElement("i_Talent3")]
		public int Talent3;
		/// <summary>
		/// 天赋ID4
		/// </summary>
		[CSVElement("i_Talent4")]
		public int Talent4;
		
		/// <summary>
		/// 将表格和对应的LUA脚本进行链接
		/// </summary>
		/// <param name='luaConfigName'>
		/// Lua config name.
		/// </param>
		public static void linkLuaConfig (string luaConfigName_)
		{
			// Switching the source drops every cached row, so the next Load or GetData reads from
			// the newly named config. Passing null returns to the CSV path.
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
		private static DifficultyConfigData GetDataFromLua (LuaInterface.LuaTable t_)
		{
			// Builds one row from a Lua table. Each field is read under the member's own name,
			// without the i_ or k_ prefix that the CSV columns carry.
			DifficultyConfigData data = new DifficultyConfigData ();
			
			data.Id = t_.getIntSelfField ("Id");
			// Read as unsigned because this value becomes the dictionary key.
			data.Level_Id = t_.getUIntSelfField ("Level_Id");
			data.Att = t_.getIntSelfField ("Att");
			data.PDef = t_.getIntSelfField ("PDef");
			data.MDef = t_.getIntSelfField ("MDef");
			data.Hp = t_.getIntSelfField ("Hp");
			data.Hit = t_.getIntSelfField ("Hit");
			data.Miss = t_.getIntSelfField ("Miss");
			data.Cri = t_.getIntSelfField ("Cri");
			data.AntiCri = t_.getIntSelfField ("AntiCri");
			data.CriDmg = t_.getIntSelfField ("CriDmg");
			data.GuardD = t_.getIntSelfField ("GuardD");
			data.dmgP = t_.getIntSelfField ("dmgP");
			data.antiDmgP = t_.getIntSelfField ("antiDmgP");
			data.MonsterLevel = t_.getIntSelfField ("MonsterLevel");
			data.CommonSkill = t_.getIntSelfField ("CommonSkill");
			data.RoundSkill1 = t_.getIntSelfField ("RoundSkill1");
			data.RoundSkill2 = t_.getIntSelfField ("RoundSkill2");
			data.RoundSkill3 = t_.getIntSelfField ("RoundSkill3");
			// The four talent ids and three round skills are separate int fields. A missing one is
			// whatever getIntSelfField yields for an absent key.
			data.Talent1 = t_.getIntSelfField ("Talent1");
			data.Talent2 = t_.getIntSelfField ("Talent2");
			data.Talent3 = t_.getIntSelfField ("Talent3");
			data.Talent4 = t_.getIntSelfField ("Talent4");
			return data;
		}
		
		/// <summary>
		/// 加载表格
		/// </summary>
		public static Dictionary<uint, DifficultyConfigData> Load ()
		{
			// CSV mode parses only on the first call. Later calls return the same dictionary.
			if (_luaConfigName == null) {
				if (_dataDic == null)
					_dataDic = CSVUtil.Parse<uint, DifficultyConfigData> ("config/DifficultyConfig", "k_Level_Id");
			}
			else {
				if (!loadedFromLua) {
					// An existing dictionary is kept, for example one that GetData filled entry by
					// entry, and the full table then overwrites matching keys instead of
					// discarding the others.
					if (_dataDic == null)
						_dataDic = new Dictionary<uint, DifficultyConfigData> ();
					object resultObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String ("gameConfig.getConfigTable", _luaConfigName);
					if (resultObj != null) {
						LuaInterface.LuaTable tbl = resultObj as LuaInterface.LuaTable;
						foreach (LuaInterface.LuaTable t in tbl.ListValues) {
							DifficultyConfigData data = GetDataFromLua (t);
							// Uses indexer assignment, so a later row with the same Level_Id
							// replaces the earlier one rather than throwing as Add would.
							_dataDic [data.Level_Id] = data;
						}
					}
					// Marked loaded even if Lua returned nothing, so a failed fetch is not retried
					// until linkLuaConfig.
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
		public static Dictionary<uint, DifficultyConfigData> LoadFromContent(string content_)
		{
			// Parses only into an empty cache. If rows are already loaded, content_ is ignored and
			// the existing dictionary is returned.
			if (_dataDic == null) {
				_dataDic = CSVUtil.ParseContent<uint, DifficultyConfigData> (content_, "k_Level_Id");	
			}
			return _dataDic;
		}			

		/// <summary>
		/// 得到一条类型
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public static DifficultyConfigData GetData(uint key)
		{
			// Without a Lua config, the first lookup loads the CSV.
			if (_dataDic == null)
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, DifficultyConfigData> ();
						
			// In Lua mode, before Load has run, this dictionary holds only the entries already
			// fetched one at a time.
			if (_dataDic.ContainsKey (key))
				return _dataDic [key];
			
			//如果某个键不存在，且已经将这个键添加到空表中，那么就不返回这个不存在的键
			if (_emptyDatas != null && _emptyDatas.Contains (key))
				return null;
				
			if (_luaConfigName != null) {
				// Asks Lua for one entry; the uint key is passed as int.
				object resultObj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int ("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (resultObj != null) {
					LuaInterface.LuaTable t = resultObj as LuaInterface.LuaTable;
					DifficultyConfigData data = GetDataFromLua(t);
					// Stored under the entry's own Level_Id. If that differs from key, the next
					// GetData(key) misses the cache and asks Lua again.
					_dataDic[data.Level_Id] = data;
					return data;
				}
				else {
					if (_emptyDatas == null)
						_emptyDatas = new List<uint> ();
					
					// From now on this key returns null without a Lua call, until linkLuaConfig
					// clears the list.
					_emptyDatas.Add(key);
				}
			}	
			// Reached for any missing key in CSV mode, and on a Lua miss.
			return null;
		}
		
		/// <summary>
		/// 从单元中克隆出数据
		/// </summary>
		public virtual DifficultyConfigData Clone ()
		{
			// Shallow copy. All fields are ints, so the clone is fully independent of the cached
			// row.
			return this.MemberwiseClone () as DifficultyConfigData;
		}
	}
}
