/*
 * Holds one personal activity row and caches all rows in a static dictionary keyed by
 * activity_groupid, loaded from config/PersonalAct through CSVUtil or, after linkLuaConfig, from
 * Lua. The cache, the per-key Lua fetch and the missing-key list work the same way as in the other
 * config classes here: Load fills in bulk, LoadFromContent parses supplied text only while the
 * cache is empty, and GetData fetches single rows. Four text fields differ by source: rows set
 * through their property setters hold text resolved by TextData, while rows built from Lua hold
 * the Lua strings directly.
 */
using System.Collections.Generic;
using System;
using GameBase.Util;

namespace Water.Config
{
	public class PersonalActData
	{
		[CSVElement("i_id")]
		public int id;	// 序号
		[CSVElement("k_activity_groupid")]
		public uint activity_groupid;	// 活动组ID
		/// <summary>
		/// Backing fields for the text properties below; when set through those properties they
		/// hold looked-up display text, not the text key.
		/// </summary>
		private string _strTitle;
		[CSVElement("s_strIcon")]
		public string strIcon;	// Icon
		private string _strBannerTitle;
		[CSVElement("s_strBannerIcon")]
		public string strBannerIcon;	// banner图
		private string _strContent;
		[CSVElement("i_templateid")]
		public int templateid;	// 摸板ID
		[CSVElement("s_standby1")]
		public string standby1;	// 备用1
		[CSVElement("s_standby2")]
		public string standby2;	// 备用2
		[CSVElement("i_time")]
		public int time;	// 倒计时时间（为0的话客户端不显示倒计时）
		[CSVElement("s_finish_time")]
		public string finish_time;	// 倒计时时间
		[CSVElement("s_reward_time")]
		public string reward_time;	// 奖励发放结束时间
		[CSVElement("i_Type")]
		public int Type;	// 档位类型
		[CSVElement("s_activityicon")]
		public string activityicon;	// 活动图标
		private string _activityname;
		[CSVElement("i_rank")]
		public int rank;	// 榜序
		[CSVElement("i_is_close")]
		public int is_close;	// 是否活动关闭
		
		
		
		#region 文本索引
		/// <summary>
		/// The setter turns a text key into its TextData Name and maps a null or empty key to
		/// string.Empty, so for rows set this way the getter never yields null and never yields the
		/// key itself.
		/// </summary>
		[CSVElement("Text_t_strTitle")]
		public string strTitle
		{
			get{ return _strTitle;}
			set{_strTitle = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;}
		}
		[CSVElement("Text_t_strBannerTitle")]
		public string strBannerTitle
		{
			get{ return _strBannerTitle;}
			set{_strBannerTitle = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;}
		}
		[CSVElement("Text_t_strContent")]
		public string strContent
		{
			get{ return _strContent;}
			set{_strContent = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;}
		}
		[CSVElement("Text_t_activityname")]
		public string activityname
		{
			get{ return _activityname;}
			set{_activityname = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;}
		}
		#endregion

		/// <summary>
		/// Shallow copy that carries the already-resolved text over, so a clone does not look text
		/// up again; all fields are ints, a uint or strings.
		/// </summary>
		public virtual PersonalActData Clone()
		{
			return MemberwiseClone() as PersonalActData;
		}
		#region 从CSV中读取数据
		
		private static Dictionary<uint, PersonalActData> _dataDic = null;

		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;

		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		/// <summary>
		/// Writes the four text backing fields directly, bypassing the property setters, so
		/// Lua-loaded rows keep the Lua strings as given, with no TextData lookup and no
		/// null-to-empty mapping.
		/// </summary>
		private static PersonalActData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			PersonalActData data_ = new PersonalActData();
			data_.id = t_.getIntSelfField("id");
			data_.activity_groupid = t_.getUIntSelfField("activity_groupid");
			data_._strTitle = t_.getStringSelfField("strTitle");
			data_.strIcon = t_.getStringSelfField("strIcon");
			data_._strBannerTitle = t_.getStringSelfField("strBannerTitle");
			data_.strBannerIcon = t_.getStringSelfField("strBannerIcon");
			data_._strContent = t_.getStringSelfField("strContent");
			data_.templateid = t_.getIntSelfField("templateid");
			data_.standby1 = t_.getStringSelfField("standby1");
			data_.standby2 = t_.getStringSelfField("standby2");
			data_.time = t_.getIntSelfField("time");
			data_.finish_time = t_.getStringSelfField("finish_time");
			data_.reward_time = t_.getStringSelfField("reward_time");
			data_.Type = t_.getIntSelfField("Type");
			data_.activityicon = t_.getStringSelfField("activityicon");
			data_._activityname = t_.getStringSelfField("activityname");
			data_.rank = t_.getIntSelfField("rank");
			data_.is_close = t_.getIntSelfField("is_close");
			return data_;
		}

		public static Dictionary<uint, PersonalActData> Load()
		{
			if (_luaConfigName != null)
			{
				#region 从Lua游戏配置里面读取
				if (!loadedFromLua)
				{
					if (_dataDic == null) _dataDic = new Dictionary<uint, PersonalActData>();
					var luaResult = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (luaResult != null)
					{
						var t_ = luaResult as LuaInterface.LuaTable;
						foreach (var member_ in t_.ListValues)
						{
							var data_ = GetDataFromLua(member_ as LuaInterface.LuaTable);
							// Keyed by activity_groupid, so table entries sharing a group id
							// overwrite one another and only the last one read remains.
							_dataDic[data_.activity_groupid] = data_;
						}
					}
					loadedFromLua = true;
				}
				#endregion
			}
			else
			{
				// Parses only while the cache is null.
				if (_dataDic == null) _dataDic = CSVUtil.Parse<uint, PersonalActData>("config/PersonalAct", "k_activity_groupid");
			}
			return _dataDic;
		}

		public static Dictionary<uint, PersonalActData> LoadFromContent(string content_)
		{
			if (_dataDic == null) _dataDic = CSVUtil.ParseContent<uint, PersonalActData>(content_, "k_activity_groupid");
			return _dataDic;
		}

		public static PersonalActData GetData(uint key)
		{
			// Lua mode starts from an empty cache and fetches rows per key on demand, while CSV
			// mode parses the whole file on first use.
			if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, PersonalActData>();
			if (_dataDic.ContainsKey(key)) return _dataDic[key];
			if (_emptyDatas != null && _emptyDatas.Contains(key)) return null;
			if (_luaConfigName != null)
			{
				#region 从Lua游戏配置里面读取
				var luaResult = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (luaResult != null)
				{
					var t_ = luaResult as LuaInterface.LuaTable;
					var data_ = GetDataFromLua(t_);
					_dataDic[data_.activity_groupid] = data_;
					return data_;
				}
				#endregion
				if (_emptyDatas == null) _emptyDatas = new List<uint>();
				_emptyDatas.Add(key);
			}
			return null;
		}
		#endregion
	}
}
