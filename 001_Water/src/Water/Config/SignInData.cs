/*
 * Caches the monthly sign-in reward rows in a static dictionary keyed by SignIn_Id and serves them
 * through Load, LoadFromContent and GetData. Without a linked Lua config name, the data comes from
 * CSV, either the file config/SignIn or text handed to LoadFromContent, and is parsed at most once
 * per empty cache. Once linkLuaConfig names a Lua table, Load copies every Lua row in and GetData
 * asks Lua for one entry at a time. The dictionary, the miss list and the loaded flag are shared
 * statics, and linkLuaConfig resets all three together.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Water.Config{
        public class SignInData
	{
        [GameBase.Util.CSVElement("k_SignIn_Id")]
		public uint SignIn_Id;

        /// <summary>
        /// 对应某一月
        /// </summary>
        [GameBase.Util.CSVElement("i_month")]
		public int month;

        /// <summary>
        /// 种类
        /// </summary>
        [GameBase.Util.CSVElement("i_AwardType")]
		public int AwardType;

        /// <summary>
        /// 物资表id
        /// </summary>
        [GameBase.Util.CSVElement("i_AwardId")]
		public int AwardId;

        /// <summary>
        /// 数量
        /// </summary>
        [GameBase.Util.CSVElement("i_AwardNum")]
		public int AwardNum;

        /// <summary>
        /// vip等级双倍
        /// </summary>
        [GameBase.Util.CSVElement("i_DoubleVip")]
		public int DoubleVip;

        private static Dictionary<uint, SignInData> _dataDic = null;

        private static List<uint> _emptyDatas;
        private static string _luaConfigName;
        private static bool loadedFromLua = false;

        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        private static SignInData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new SignInData()
            {

                SignIn_Id = t_.getUIntSelfField("SignIn_Id"),


                /// <summary>
                /// 对应某一月
                /// </summary>
                month = t_.getIntSelfField("month"),


                /// <summary>
                /// 种类
                /// </summary>
                AwardType = t_.getIntSelfField("AwardType"),


                /// <summary>
                /// 物资表id
                /// </summary>
                AwardId = t_.getIntSelfField("AwardId"),


                /// <summary>
                /// 数量
                /// </summary>
                AwardNum = t_.getIntSelfField("AwardNum"),


                /// <summary>
                /// vip等级双倍
                /// </summary>
                DoubleVip = t_.getIntSelfField("DoubleVip"),

            };
        }
        /// <summary>
        /// 加载配置表
        /// </summary>
		public static Dictionary<uint, SignInData> Load()
		{
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = GameBase.Util.CSVUtil.Parse<uint, SignInData>("config/SignIn", "k_SignIn_Id");
                }
            }
            else if (!loadedFromLua)
            {
                if (_dataDic == null)
                {
                    _dataDic = new Dictionary<uint, SignInData>();
                }
                object luaTable = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if (luaTable != null)
                {
                    LuaInterface.LuaTable rawTable = luaTable as LuaInterface.LuaTable;
                    foreach (var o_ in rawTable.ListValues)
                    {
                        SignInData addConfig = GetDataFromLua(o_ as LuaInterface.LuaTable);
                        _dataDic[addConfig.SignIn_Id] = addConfig;
                    }
                }
                loadedFromLua = true;
            }
            return _dataDic;
        }

        /// <summary>
        /// 从给定的文本加载
        /// </summary>
        public static Dictionary<uint, SignInData> LoadFromContent(string content_)
        {
            // Content is parsed only when the cache is empty; if Load or GetData already filled
            // it, content_ is ignored and the existing dictionary is returned. It does not set
            // loadedFromLua, so in Lua mode a later Load still merges the Lua table into these
            // rows.
            if (_dataDic == null)
            {
                _dataDic = GameBase.Util.CSVUtil.ParseContent<uint, SignInData>(content_, "k_SignIn_Id");
            }
            return _dataDic;
        }

        public static SignInData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // In Lua mode the cache starts empty here instead of loading the full table, so
                // rows arrive one by one below unless Load runs. In CSV mode this parses the whole
                // file.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, SignInData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }
            else if (_luaConfigName != null)
            {
                // The uint key is cast to int for the Lua call; in C#'s default unchecked context
                // a key above int.MaxValue, such as 4294967295, arrives as -1.
                object luaTable = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (luaTable != null)
                {
                    LuaInterface.LuaTable rawTable = luaTable as LuaInterface.LuaTable;
                    SignInData addConfig = GetDataFromLua(rawTable);
                    _dataDic[addConfig.SignIn_Id] = addConfig;
                    return addConfig;
                }
                else
                {
                    if (_emptyDatas == null)
                    {
                        _emptyDatas = new List<uint>();
                    }
                    _emptyDatas.Add(key);
                }
            }

            // Reached for a CSV-mode miss or a Lua miss. Only the Lua miss is recorded in
            // _emptyDatas, so a CSV miss repeats the dictionary lookup each time.
            return null;
        }

        public virtual SignInData Clone()
        {
            // Shallow copy. Every field here is a number or a string, so changing a field on the
            // clone leaves the cached row unchanged.
            return this.MemberwiseClone() as SignInData;
        }
	}
}
