/*
 * Caches donation rows in a static dictionary keyed by Id, read from the CSV resource
 * config/UnionDonate or from a Lua table named through linkLuaConfig. Name is resolved differently
 * per source: the Name property, which carries the CSV column attribute, maps a text key through
 * TextData.GetData to its Name, while Lua rows store their Name string straight into _Name.
 * linkLuaConfig resets the shared statics, Load fills the whole table, GetData returns one row and
 * records Lua misses, and LoadFromContent parses caller-supplied CSV text.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using GameBase.Util;

namespace Water.Config
{
    /// <summary>
    /// 军团捐献配置
    /// </summary>
    public class UnionDonateData
    {
        public UnionDonateData()
        {
        }

        /// <summary>
        /// 链接lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            // Switching sources drops every cached row and miss; null means CSV.
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        static private UnionDonateData GetDataFromLua(LuaTable t_)
        {
            // _Name is set directly, bypassing the Name setter, so no TextData lookup happens for
            // Lua rows.
            return new UnionDonateData
            {
                Id = t_.getUIntSelfField("Id"),
				_Name = t_.getStringSelfField("Name"),
				Donate_type = t_.getIntSelfField("Donate_type"),
				Donate_num = t_.getIntSelfField("Donate_num"),
				Donate_jindu = t_.getIntSelfField("Donate_jindu"),
				reward_num1 = t_.getIntSelfField("reward_num1"),
				Donate_chengzhang = t_.getIntSelfField("Donate_chengzhang"),
				reward_num2 = t_.getIntSelfField("reward_num2"),
				Donate_zijin = t_.getIntSelfField("Donate_zijin"),
				reward_num3 = t_.getIntSelfField("reward_num3"),
				Donate_zili = t_.getIntSelfField("Donate_zili"),
				reward_num4 = t_.getIntSelfField("reward_num4"),
				Donate_gongxian = t_.getIntSelfField("Donate_gongxian"),
				reward_num5 = t_.getIntSelfField("reward_num5"),
            };
        }

        public static Dictionary<uint, UnionDonateData> Load()
        {
            if (null == _luaConfigName)
            {
                if (null == _dataDic)
                {
                    // Parsed only when nothing is cached yet; a dictionary from GetData or
                    // LoadFromContent is kept.
                    _dataDic = CSVUtil.Parse<uint, UnionDonateData>("config/UnionDonate", "k_Id");
                }
            }
            else
            {
                if (!loadedFromLua)
                {
                    // Existing rows from GetData are kept and overwritten by table rows with the
                    // same Id.
                    if (null == _dataDic)
                    {
                        _dataDic = new Dictionary<uint, UnionDonateData>();
                    }
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (null != obj)
                    {
                        var t = obj as LuaTable;
                        foreach (System.Object o in t.ListValues)
                        {
                            var t_ = o as LuaTable;
                            UnionDonateData td = GetDataFromLua(t_);
                            // When two table rows share an Id the later replaces the earlier.
                            _dataDic[td.Id] = td;
                        }
                    }
                    // Set even if Lua returned null, so Load does not ask again before
                    // linkLuaConfig.
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        /// <summary>
        /// Parses caller-supplied CSV text keyed by k_Id, only when no dictionary exists, in either
        /// mode; otherwise the existing cache is returned and the text is ignored.
        /// </summary>
        public static Dictionary<uint, UnionDonateData> LoadFromContent(string content_)
        {
            if (null == _dataDic)
            {
                _dataDic = CSVUtil.ParseContent<uint, UnionDonateData>(content_, "k_Id");
            }
            return _dataDic;
        }

        static private Dictionary<uint, UnionDonateData> _dataDic = null;
        /// <summary>
        /// 根据所给键，查找配置
        /// </summary>
        public static UnionDonateData GetData(uint key)
        {
            // In CSV mode the first lookup loads the file; in Lua mode an empty dictionary is
            // created and filled entry by entry.
            if (null == _dataDic)
            {
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, UnionDonateData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                // Returns the cached object, so edits to it persist for later lookups.
                return _dataDic[key];
            }
            else
            {
                if (null != _emptyDatas)
                {
                    if (_emptyDatas.Contains(key))
                    {
                        // Lua already had no entry for this key; skip the call.
                        return null;
                    }
                }

                if (null != _luaConfigName)
                {
                    // Fetches one Lua entry, the key passed as int.
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                    if (null != obj)
                    {
                        LuaTable t = obj as LuaTable;
                        var t_ = GetDataFromLua(t);
                        // Cached by the returned row's Id.
                        _dataDic[t_.Id] = t_;
                        return t_;
                    }
                    else
                    {
                        if (null == _emptyDatas)
                        {
                            _emptyDatas = new List<uint>();
                        }
                        // Example: GetData(6) misses and Lua returns null, so 6 is recorded and
                        // null returned; the next GetData(6) stops at the miss check. CSV-mode
                        // misses are not recorded.
                        _emptyDatas.Add(key);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Keys Lua had no entry for, cleared only by linkLuaConfig.
        /// </summary>
        private static List<uint> _emptyDatas;

		/// <summary>
        /// 捐献序号
        /// </summary>
        [CSVElement("k_Id")]
        public uint Id;

		/// <summary>
        /// 捐献名称
        /// </summary>
        [CSVElement("Text_t_Name")]
        public string Name
		{
            set
			{
                // Null or empty yields string.Empty; otherwise the value is a text key and the
                // stored Name is the looked-up text, so Name returns text rather than the key.
                _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
            }
			get
			{
				return _Name;
			}
		}
		/// <summary>
		/// Backing field, written by the setter for CSV rows and directly for Lua rows.
		/// </summary>
		private string _Name;

		/// <summary>
        /// 捐献方式
        /// </summary>
        [CSVElement("i_Donate_type")]
        public int Donate_type;

		/// <summary>
        /// 捐献数量
        /// </summary>
        [CSVElement("i_Donate_num")]
        public int Donate_num;

		/// <summary>
        /// 增加捐献进度
        /// </summary>
        [CSVElement("i_Donate_jindu")]
        public int Donate_jindu;

		/// <summary>
        /// 军团荣耀奖励
        /// </summary>
        [CSVElement("i_reward_num1")]
        public int reward_num1;

		/// <summary>
        /// 增加军团成长
        /// </summary>
        [CSVElement("i_Donate_chengzhang")]
        public int Donate_chengzhang;

		/// <summary>
        /// 军团成长度
        /// </summary>
        [CSVElement("i_reward_num2")]
        public int reward_num2;

		/// <summary>
        /// 增加军团资金
        /// </summary>
        [CSVElement("i_Donate_zijin")]
        public int Donate_zijin;

		/// <summary>
        /// 军团资金数量
        /// </summary>
        [CSVElement("i_reward_num3")]
        public int reward_num3;

		/// <summary>
        /// 增加军团资历
        /// </summary>
        [CSVElement("i_Donate_zili")]
        public int Donate_zili;

		/// <summary>
        /// 军团资历数量
        /// </summary>
        [CSVElement("i_reward_num4")]
        public int reward_num4;

		/// <summary>
        /// 增加玩家军团贡献
        /// </summary>
        [CSVElement("i_Donate_gongxian")]
        public int Donate_gongxian;

		/// <summary>
        /// 玩家军团贡献数量
        /// </summary>
        [CSVElement("i_reward_num5")]
        public int reward_num5;

		#region 私有属性
		private static string _luaConfigName = null; //使用lua表的表格名称
		private static bool loadedFromLua = false; //已从lua表中加载

		#endregion
		#region 公共方法

        /// <summary>
        /// Shallow copy; fields are numbers and strings, so editing the copy leaves the cached row
        /// alone.
        /// </summary>
        public virtual UnionDonateData Clone()
        {
            return base.MemberwiseClone() as UnionDonateData;
        }

        #endregion
    }
}
