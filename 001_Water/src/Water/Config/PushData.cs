/*
 * Caches push-message rows keyed by id, from the CSV resource config/Push or from a Lua table
 * named by linkLuaConfig. The message text is stored differently per source: the Msg property,
 * which carries the CSV column attribute, resolves a value through TextData.GetData and keeps its
 * Name, while Lua rows write _Msg directly with the raw string. Load, GetData and LoadFromContent
 * share the same static dictionary and miss list, which linkLuaConfig resets.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using GameBase.Util;

namespace Water.Config
{
    public class PushData
    {
        public PushData()
        {
        }

        /// <summary>
        /// 链接lua配置文件
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Msg is assigned to _Msg, skipping the setter, so the Lua string is stored without a
        /// TextData lookup.
        /// </summary>
        static private PushData GetDataFromLua(LuaTable t_)
        {
            return new PushData
            {
                id = t_.getUIntSelfField("id"),
				icon = t_.getStringSelfField("icon"),
				_Msg = t_.getStringSelfField("Msg"),
            };
        }

        public static Dictionary<uint, PushData> Load()
        {
            if (null == _luaConfigName)
            {
                if (null == _dataDic)
                {
                    _dataDic = CSVUtil.Parse<uint, PushData>("config/Push", "k_id");
                }
            }
            else
            {
                // Merges the whole Lua table once per linkLuaConfig, keeping rows GetData cached
                // before.
                if (!loadedFromLua)
                {
                    if (null == _dataDic)
                    {
                        _dataDic = new Dictionary<uint, PushData>();
                    }
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                    if (null != obj)
                    {
                        var t = obj as LuaTable;
                        foreach (System.Object o in t.ListValues)
                        {
                            var t_ = o as LuaTable;
                            PushData td = GetDataFromLua(t_);
                            // Keyed by id; a later row with the same id replaces an earlier one.
                            _dataDic[td.id] = td;
                        }
                    }
                    loadedFromLua = true;
                }
            }
            return _dataDic;
        }

        public static Dictionary<uint, PushData> LoadFromContent(string content_)
        {
            // Skipped when any dictionary exists, including what GetData cached.
            if (null == _dataDic)
            {
                _dataDic = CSVUtil.ParseContent<uint, PushData>(content_, "k_id");
            }
            return _dataDic;
        }

        static private Dictionary<uint, PushData> _dataDic = null;
        /// <summary>
        /// 根据所给键，查找配置
        /// </summary>
        public static PushData GetData(uint key)
        {
            // Without a Lua config, the first lookup loads the CSV.
            if (null == _dataDic)
            {
                // Lua mode starts from an empty dictionary and fetches rows on demand.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, PushData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else
            {
                if (null != _emptyDatas)
                {
                    if (_emptyDatas.Contains(key))
                    {
                        // Known Lua miss: null without calling Lua.
                        return null;
                    }
                }

                if (null != _luaConfigName)
                {
                    System.Object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                    if (null != obj)
                    {
                        LuaTable t = obj as LuaTable;
                        var t_ = GetDataFromLua(t);
                        // Cached under the row's id so the next lookup of that id is a dictionary
                        // hit.
                        _dataDic[t_.id] = t_;
                        return t_;
                    }
                    else
                    {
                        if (null == _emptyDatas)
                        {
                            _emptyDatas = new List<uint>();
                        }
                        // Example: GetData(2) with no Lua entry adds 2 here and returns null; a
                        // second GetData(2) ends at the miss check.
                        _emptyDatas.Add(key);
                    }
                }
            }
            return null;
        }

        private static List<uint> _emptyDatas;

		/// <summary>
		/// Key column for CSV rows and id field for Lua rows.
		/// </summary>
		[CSVElement("k_id")]
        public uint id;

		[CSVElement("s_icon")]
        public string icon;

		/// <summary>
        /// 推送描述
        /// </summary>
        [CSVElement("Text_t_Msg")]
        public string Msg
		{
            set
			{
                // Null or empty becomes string.Empty; any other value is a text key whose Name is
                // stored, so Msg returns the resolved text, not the key.
                _Msg = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
            }
			get
			{
				return _Msg;
			}
		}
		private string _Msg;

		#region 私有属性
		private static string _luaConfigName = null; //使用lua表的表格名称
		private static bool loadedFromLua = false; //已从lua表中加载

		#endregion
		#region 公共方法

        /// <summary>
        /// Shallow copy; fields are a number and strings, so the copy is separate from the cached
        /// row.
        /// </summary>
        public virtual PushData Clone()
        {
            return base.MemberwiseClone() as PushData;
        }

        #endregion
    }
}
