/*
 * Turns rows of the dialogue config into DialogueData objects and serves them from one static
 * dictionary keyed by Dialogue_Id. While no Lua config name is linked, Load, LoadFromContent or
 * the first GetData fills that dictionary once from CSV, and later calls return the same instance
 * until linkLuaConfig resets it. After linkLuaConfig, Load merges the whole table returned by
 * gameConfig.getConfigTable. GetData instead fetches missing entries one at a time through
 * gameConfig.getConfigEntry and remembers keys that came back empty. linkLuaConfig clears all of
 * this shared state, so it has to run before any lookup that should see Lua data.
 */
namespace Water.Config
{
    using uSequencer;
    using UnityEngine;
    using System.Collections.Generic;
using GameBase.Util;

    
    public class DialogueData
    {
        /// <summary>
        /// Keys Lua had no entry for, so a repeat GetData returns null without another Lua call;
        /// only GetData in Lua mode adds to it.
        /// </summary>
        private static List<uint> _emptyDatas = null;
        private static string _luaConfigName = null;
        /// <summary>
        /// True once Load has merged the full Lua table; until linkLuaConfig resets it, Load
        /// returns the cache without asking Lua again.
        /// </summary>
        private static bool loadedFromLua = false;

        /// <summary>
        /// 对象唯一标识
        /// </summary>
		[CSVElementAttribute("i_Id")]
        public int Id;
        /// <summary>
        /// 对话编号
        /// </summary>
		[CSVElementAttribute("k_Dialogue_Id")]
        public uint Dialogue_Id;
        /// <summary>
        /// 当前系列序号
        /// </summary>
		[CSVElementAttribute("i_Series")]
        public int Series;
        /// <summary>
        /// 台词序号
        /// </summary>
		[CSVElementAttribute("i_Order")]
        public int Order;
        /// <summary>
        /// 角色
        /// </summary>
		[CSVElementAttribute("i_Role")]
        public int Role;
        /// <summary>
        /// 位置
        /// </summary>
		[CSVElementAttribute("i_pos")]
        public int pos;
        private string _Dialogue;
        /// <summary>
        /// 台词
        /// </summary>
        [CSVElementAttribute("Text_t_Dialogue")]
        public string Dialogue 
        {
            get
            {
                return _Dialogue;
            }
            set
            {
                // Keeps the resolved text, not the raw cell: a non-empty value is looked up in
                // TextData and its Name stored, and null or empty becomes string.Empty.
                _Dialogue = string.IsNullOrEmpty(value) ? string.Empty:TextData.GetData(value).Name;
                
            }
        }

        /// <summary>
        /// Passing null returns the class to CSV mode; any call drops the dictionary, the loaded
        /// flag and the miss list, so the next Load or GetData rebuilds from the chosen source.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Dialogue is written to the backing field and bypasses the setter, so Lua text is kept as
        /// given rather than resolved through TextData.
        /// </summary>
        private static DialogueData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new DialogueData()
            {
                Id = t_.getIntSelfField("Id"),
                Dialogue_Id = t_.getUIntSelfField("Dialogue_Id"),
                Series = t_.getIntSelfField("Series"),
                Order = t_.getIntSelfField("Order"),
                Role = t_.getIntSelfField("Role"),
                pos = t_.getIntSelfField("pos"),
                _Dialogue = t_.getStringSelfField("Dialogue"),
            };
        }

        public static Dictionary<uint,DialogueData> Load() 
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint , DialogueData>("config/Dialogue", "k_Dialogue_Id");
                }
                return _dataDic;
            }
            
            // Entries GetData already cached stay, and table rows with the same Dialogue_Id
            // replace them; the flag is set even when Lua returns null, so the table is not
            // requested again.
            if(loadedFromLua == false){
                if(_dataDic == null) _dataDic = new Dictionary<uint,DialogueData>();
                object tTable_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if (tTable_ != null)
                {
                    LuaInterface.LuaTable t = tTable_ as LuaInterface.LuaTable;
                    foreach (LuaInterface.LuaTable i in t.ListValues)
                    {
                        DialogueData tTempData = GetDataFromLua(i);
                        _dataDic[tTempData.Dialogue_Id] = tTempData;
                    }
                }
                loadedFromLua = true;
            } 
            return _dataDic;
        }

		/// <summary>
		/// Parses caller-supplied CSV text with the same key column as Load; it ignores the Lua
		/// mode, and in Lua mode a later Load still merges the Lua table into this dictionary.
		/// </summary>
		public static Dictionary<uint,DialogueData> LoadFromContent(string content_) 
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint , DialogueData>(content_, "k_Dialogue_Id");
			}
			return _dataDic;
		}
        
        static Dictionary<uint,DialogueData> _dataDic = null;
        public static DialogueData GetData(uint key)
        {
            // In file mode the first lookup loads the CSV.
            if (_dataDic == null) _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, DialogueData>();

            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            // A key already listed returns here, so it is never added to the list twice.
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
                    DialogueData tTempData = GetDataFromLua(tTemp);
                    // Cached under the entry's own Dialogue_Id rather than under key, so the next
                    // GetData(key) hits the cache only if the two are equal.
                    _dataDic[tTempData.Dialogue_Id] = tTempData;
                    return tTempData;
                }
                else
                {
                    if (_emptyDatas == null)
                        _emptyDatas = new List<uint>();
                    _emptyDatas.Add(key);
                }
            }

            // In CSV mode an absent key ends here every time; it is not recorded in _emptyDatas.
            return null;
        }
        

        public virtual DialogueData Clone()
        {
            // Shallow copy; all fields are value types or strings, so editing the copy leaves the
            // cached entry unchanged.
            return MemberwiseClone() as DialogueData;
        }
    }
}
