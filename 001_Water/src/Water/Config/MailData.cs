/*
 * Loads mail definitions into MailData objects held in a static dictionary keyed by
 * Information_Id. In CSV mode, the default while no Lua config name is linked, the table comes
 * from "config/Mail" or from text handed to LoadFromContent; it is parsed once and then reused.
 * Calling linkLuaConfig switches to Lua mode. In that mode Load pulls every entry from
 * gameConfig.getConfigTable, while GetData asks gameConfig.getConfigEntry for single keys and
 * records the misses. Title and Desc_info are resolved through TextData only on the CSV path, and
 * Lua values land in the backing fields unchanged.
 */
namespace Water.Config
{
    using uSequencer;
    using UnityEngine;
    using System.Collections.Generic;
using GameBase.Util;

    
    public class MailData
    {
        /// <summary>
        /// Lua-mode miss list checked by GetData before it calls Lua; Contains scans it linearly,
        /// so each check grows with the number of distinct missing keys.
        /// </summary>
        private static List<uint> _emptyDatas = null;
        private static string _luaConfigName = null;
        /// <summary>
        /// Guards Load in Lua mode so the full table is fetched once per linkLuaConfig.
        /// </summary>
        private static bool loadedFromLua = false;

        /// <summary>
        /// ID
        /// </summary>
		[CSVElementAttribute("i_Id")]
        public int Id;
        /// <summary>
        /// 信件编号
        /// </summary>
		[CSVElementAttribute("k_Information_Id")]
        public uint Information_Id;
        /// <summary>
        /// 图标替换
        /// </summary>
		[CSVElementAttribute("s_icon")]
        public string icon;

		[CSVElementAttribute("s_name")]
		public string name;

        private string _Title;
        /// <summary>
        /// 邮件抬头
        /// </summary>
        [CSVElementAttribute("Text_t_Title")]
        public string Title 
        {
            get
            {
                return _Title;
            }
            set
            {
                // Null or empty cells become string.Empty; any other value is treated as a
                // TextData key and replaced by that entry's Name.
                _Title = string.IsNullOrEmpty(value) ? string.Empty:TextData.GetData(value).Name;
                
            }
        }

        private string _Desc_info;
        /// <summary>
        /// 描述信件信息
        /// </summary>
        [CSVElementAttribute("Text_t_Desc_info")]
        public string Desc_info 
        {
            get
            {
                return _Desc_info;
            }
            set
            {
                // Same resolution as Title: the stored value is the TextData Name, not the key
                // from the cell.
                _Desc_info = string.IsNullOrEmpty(value) ? string.Empty:TextData.GetData(value).Name;
                
            }
        }

        /// <summary>
        /// Resets all three caches along with the config name, so nothing loaded under the previous
        /// source carries over to the new one.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Copies every field by name from the Lua entry; Title and Desc_info skip TextData because
        /// they are assigned to the private fields.
        /// </summary>
        private static MailData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new MailData()
            {
                Id = t_.getIntSelfField("Id"),
                Information_Id = t_.getUIntSelfField("Information_Id"),
                icon = t_.getStringSelfField("icon"),
                name = t_.getStringSelfField("name"),
                _Title = t_.getStringSelfField("Title"),
                _Desc_info = t_.getStringSelfField("Desc_info"),
            };
        }

        public static Dictionary<uint,MailData> Load() 
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    // Rows are keyed by the k_Information_Id column, the one bound to
                    // Information_Id.
                    _dataDic = CSVUtil.Parse<uint , MailData>("config/Mail", "k_Information_Id");
                }
                return _dataDic;
            }
            
            if(loadedFromLua == false){
                if(_dataDic == null) _dataDic = new Dictionary<uint,MailData>();
                // Reached only while loadedFromLua is false; the result is merged into any entries
                // GetData cached earlier, and table rows win on an equal Information_Id.
                object tTable_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if (tTable_ != null)
                {
                    LuaInterface.LuaTable t = tTable_ as LuaInterface.LuaTable;
                    foreach (LuaInterface.LuaTable i in t.ListValues)
                    {
                        MailData tTempData = GetDataFromLua(i);
                        _dataDic[tTempData.Information_Id] = tTempData;
                    }
                }
                loadedFromLua = true;
            } 
            return _dataDic;
        }

		public static Dictionary<uint,MailData> LoadFromContent(string content_) 
		{
			if (_dataDic == null)
			{
				// Only takes effect while nothing is cached; once Load or GetData has filled the
				// dictionary, the content is ignored and the existing dictionary is returned.
				_dataDic = CSVUtil.ParseContent<uint , MailData>(content_, "k_Information_Id");
			}
			return _dataDic;
		}
        
        static Dictionary<uint,MailData> _dataDic = null;
        public static MailData GetData(uint key)
        {
            // In file mode, the first lookup loads the CSV.
            if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, MailData>();

            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            // Known misses return null at once in Lua mode.
            if (_emptyDatas!=null && _emptyDatas.Contains(key)) 
            {
                return null;
            }

            if (_luaConfigName != null)
            {
                object tTable_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (tTable_ != null)
                {
                    LuaInterface.LuaTable tTemp = tTable_ as LuaInterface.LuaTable;
                    MailData tTempData = GetDataFromLua(tTemp);
                    // Stored by the entry's Information_Id, which need not equal key; if they
                    // differ, each GetData(key) misses the cache and calls Lua again.
                    _dataDic[tTempData.Information_Id] = tTempData;
                    return tTempData;
                }
                else
                {
                    if (_emptyDatas == null)
                        _emptyDatas = new List<uint>();
                    // Only a null result from Lua is remembered, and linkLuaConfig is the only
                    // call that clears it.
                    _emptyDatas.Add(key);
                }
            }

            return null;
        }
        

        public virtual MailData Clone()
        {
            // The copy shares nothing mutable with the cached entry, since all fields are value
            // types or strings.
            return MemberwiseClone() as MailData;
        }
    }
}
