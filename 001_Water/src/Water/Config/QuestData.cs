/*
 * Keeps quest configuration rows in a static dictionary keyed by quest_Id. Rows are read from the
 * CSV resource "config/Quest" or, once linkLuaConfig names a Lua config, from Lua tables fetched
 * in bulk by Load or one at a time by GetData. Text ID columns become display text when set
 * through the Name and Desc properties. Every cache field is static and shared, so a linkLuaConfig
 * call discards whatever an earlier Load, LoadFromContent or GetData put there.
 */
using System;
using GameBase.Util;
using System.Collections.Generic;
namespace Water.Config {

	public class QuestData 
	{
		/// <summary>
		/// Quest keys for which the Lua lookup returned nothing; GetData checks this list before
		/// calling Lua, and it lasts until the next linkLuaConfig.
		/// </summary>
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		private static bool loadedFromLua;
		
		/// <summary>
		/// A separate int column, not the lookup key; every path indexes rows by quest_Id instead.
		/// </summary>
		[CSVElement("i_id")]//Field
		public int id;
		
		[CSVElement("k_quest_Id")]//Field
		public uint quest_Id;
		
		private string _Name;
		/// <summary>
		///任务名称 
		/// </summary>
        [CSVElement("Text_t_Name")]
        public string Name
        {
            get { return _Name; }
            // The CSV holds a TextData key here, and the setter keeps the resolved Name text, so
            // reading Name needs no further lookup; null or empty skips the lookup and stores
            // string.Empty.
            set { _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
        }
		
		private string _Desc;
		/// <summary>
		///任务描述 
		/// </summary>
        [CSVElement("Text_t_Desc")]
        public string Desc
        {
            get { return _Desc; }
            // Same resolution as Name, applied to the description column.
            set { _Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
        }
		
		[CSVElement("s_icon")]//Field
		public string icon;
		
		[CSVElement("i_Effect_Num1")]//Field
		public int Effect_Num1;
		
		[CSVElement("i_Effect_Num2")]//Field
		public int Effect_Num2;
		
		[CSVElement("i_Front_Quest")]//Field
		public int Front_Quest;
		
		[CSVElement("i_back_Quest")]//Field
		public int back_Quest;
		
		[CSVElement("i_Request_Level")]//Field
		public int Request_Level;
		
		[CSVElement("i_Request_Stage")]//Field
		public int Request_Stage;
		
		[CSVElement("i_Quest_Type")]//Field
		public int Quest_Type;
		
		[CSVElement("i_Questeffect_Type")]//Field
		public int Questeffect_Type;
		
		/// <summary>
		/// The only long column; the Lua path reads it with getInt64SelfField to match.
		/// </summary>
		[CSVElement("l_Questeffect_Num1")]//Field
		public long Questeffect_Num1;
		
		[CSVElement("i_Questeffect_Num2")]//Field
		public int Questeffect_Num2;
		
		[CSVElement("i_Questeffect_Num3")]//Field
		public int Questeffect_Num3;
		
		[CSVElement("i_Reward_Type1")]//Field
		public int Reward_Type1;
		
		[CSVElement("i_Reward_Id1")]//Field
		public int Reward_Id1;
		
		[CSVElement("i_Reward_Num1")]//Field
		public int Reward_Num1;
		
		[CSVElement("i_Reward_Type2")]//Field
		public int Reward_Type2;
		
		[CSVElement("i_Reward_Id2")]//Field
		public int Reward_Id2;
		
		[CSVElement("i_Reward_Num2")]//Field
		public int Reward_Num2;
		
		[CSVElement("i_Reward_Type3")]//Field
		public int Reward_Type3;
		
		[CSVElement("i_Reward_Id3")]//Field
		public int Reward_Id3;
		
		[CSVElement("i_Reward_Num3")]//Field
		public int Reward_Num3;
		
		[CSVElement("s_Cardinality_exp")]//Field
		public string Cardinality_exp;
		
		[CSVElement("i_coefficient_exp")]//Field
		public int coefficient_exp;
		
		[CSVElement("s_Cardinality_hero")]//Field
		public string Cardinality_hero;
		
		[CSVElement("i_coefficient_hero")]//Field
		public int coefficient_hero;
		
		[CSVElement("i_Quest_Class")]//Field
		public int Quest_Class;
		
		[CSVElement("i_Class_Sort")]//Field
		public int Class_Sort;
		
		public QuestData()
		{
            
		}
        /// <summary>
        /// Clears the cache, the miss list and the bulk-load flag together, so rows from the
        /// previous source never mix with the new one.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }
        /// <summary>
        /// Name and Desc are written to their backing fields, so rows from Lua carry the Lua value
        /// unchanged instead of going through TextData; icon and the two Cardinality strings are
        /// copied as read.
        /// </summary>
        private static QuestData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new QuestData()
            {
                id = t_.getIntSelfField("id"),
                quest_Id = t_.getUIntSelfField("quest_Id"),
                _Name = t_.getStringSelfField("Name"),
                _Desc = t_.getStringSelfField("Desc"),
                icon = t_.getStringSelfField("icon"),
                Effect_Num1 = t_.getIntSelfField("Effect_Num1"),
                Effect_Num2 = t_.getIntSelfField("Effect_Num2"),
                Front_Quest = t_.getIntSelfField("Front_Quest"),
                back_Quest = t_.getIntSelfField("back_Quest"),
                Request_Level = t_.getIntSelfField("Request_Level"),
                Request_Stage = t_.getIntSelfField("Request_Stage"),
                Quest_Type = t_.getIntSelfField("Quest_Type"),
                Questeffect_Type = t_.getIntSelfField("Questeffect_Type"),
                Questeffect_Num1 = t_.getInt64SelfField("Questeffect_Num1"),
                Questeffect_Num2 = t_.getIntSelfField("Questeffect_Num2"),
                Questeffect_Num3 = t_.getIntSelfField("Questeffect_Num3"),
                Reward_Type1 = t_.getIntSelfField("Reward_Type1"),
                Reward_Id1 = t_.getIntSelfField("Reward_Id1"),
                Reward_Num1 = t_.getIntSelfField("Reward_Num1"),
                Reward_Type2 = t_.getIntSelfField("Reward_Type2"),
                Reward_Id2 = t_.getIntSelfField("Reward_Id2"),
                Reward_Num2 = t_.getIntSelfField("Reward_Num2"),
                Reward_Type3 = t_.getIntSelfField("Reward_Type3"),
                Reward_Id3 = t_.getIntSelfField("Reward_Id3"),
                Reward_Num3 = t_.getIntSelfField("Reward_Num3"),
                Cardinality_exp = t_.getStringSelfField("Cardinality_exp"),
                coefficient_exp = t_.getIntSelfField("coefficient_exp"),
                Cardinality_hero = t_.getStringSelfField("Cardinality_hero"),
                coefficient_hero = t_.getIntSelfField("coefficient_hero"),
                Quest_Class = t_.getIntSelfField("Quest_Class"),
                Class_Sort = t_.getIntSelfField("Class_Sort"),

            };
        }
        public static Dictionary<uint, QuestData> Load()
        {
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    // Parsed once per cache; while _dataDic is set, further Load calls return it
                    // without touching the CSV.
                    _dataDic = CSVUtil.Parse<uint, QuestData>("config/Quest", "k_quest_Id");
                }
            }
            else if(!loadedFromLua)
            {
                if (_dataDic == null)
			    {
                    _dataDic =  new Dictionary<uint,  QuestData>();
			    }
                LuaInterface.LuaTable ltable = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName) as LuaInterface.LuaTable;
                if (ltable != null)
			    {
                    // Each table row overwrites any entry with the same quest_Id, including ones
                    // that GetData cached earlier.
                    foreach (LuaInterface.LuaTable t in ltable.ListValues)
				    {
                        QuestData data = GetDataFromLua(t);                      
                        _dataDic[data.quest_Id] = data;
				    }
			    }
                // Marked even when Lua gave back no table, which makes an empty result final until
                // linkLuaConfig runs.
                loadedFromLua = true;
			    
            }
            return _dataDic;
        }
        /// <summary>
        /// Only fills an empty cache: if Load or GetData already created one, even an empty
        /// Lua-mode dictionary, the supplied text is ignored.
        /// </summary>
        public static Dictionary<uint, QuestData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, QuestData>(content_, "k_quest_Id");
            }
            return _dataDic;
        }
		public static QuestData GetData(uint key)
		{
            // Without a Lua config, the first lookup loads the CSV.
            if (_dataDic == null)
			{
                // Lua mode starts from an empty dictionary so that only the quests actually
                // requested are fetched.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint,  QuestData>();
			}
        	  			
            if(_dataDic.ContainsKey(key)) {
				return _dataDic[key];
			}
            else if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                return null;
            }
                        
            else if (_luaConfigName != null)//如果数据在Lua中配置, 调用Lua函数查找该数据并加入内存
            {
                // A quest_Id above 2147483647 does not fit the int argument and wraps under the
                // default unchecked cast; for example, 2147483648 is sent as -2147483648.
                LuaInterface.LuaTable t = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key) as LuaInterface.LuaTable;
                if (t != null)
                {
                    QuestData data = GetDataFromLua(t);
                   
                    // Stored under the quest_Id the Lua table reports; if that differs from key,
                    // the next GetData for key misses the cache and calls Lua again.
                    _dataDic[data.quest_Id] = data;
                    return data;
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
			// Reached in CSV mode for any key the file lacked, and such misses are not added to
			// the miss list.
			return null;
		}
		
        private static Dictionary<uint, QuestData> _dataDic = null;

        #region
        /// <summary>
        /// Shallow copy through MemberwiseClone; every field is a value type or a string, so the
        /// copy can be edited without touching the cached row.
        /// </summary>
        public virtual QuestData Clone ()
		{
			return MemberwiseClone () as QuestData;
		}
        #endregion
    }
}
