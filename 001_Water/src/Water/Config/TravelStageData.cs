/*
 * Holds the travel-stage config rows, such as scene, level requirement, drop strings and search
 * item and partner slots, in one static dictionary keyed by Stage_Id. The source depends on
 * whether linkLuaConfig has set a Lua config name. Without one, the data is the CSV file
 * config/TravelStage or text passed to LoadFromContent, parsed in one go. With one, it is a Lua
 * table, read in full by Load or entry by entry by GetData. Lookups go through GetData, which
 * fills the cache lazily and, in Lua mode, remembers keys Lua had no entry for; Clone hands out
 * copies of cached rows.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Water.Config{
        /// <summary>
        /// Each field is filled from the CSV column named in its CSVElement attribute, or in Lua
        /// mode from the table key that GetDataFromLua reads for it. The k_Stage_Id column is the
        /// one passed as key to the CSV parser.
        /// </summary>
        public class TravelStageData
	{
        /// <summary>
        /// id
        /// </summary>
        [GameBase.Util.CSVElement("i_Id")]
		public int Id;

        /// <summary>
        /// 编号
        /// </summary>
        [GameBase.Util.CSVElement("k_Stage_Id")]
		public uint Stage_Id;

        // <summary>
        // 名称
        // </summary>
		private string _Name;
        /// <summary>
        /// Assigning a non-empty value makes the setter look it up in TextData and keep that
        /// entry's Name, while null or empty stores string.Empty. Rows built by GetDataFromLua set
        /// _Name directly and skip this lookup.
        /// </summary>
        [GameBase.Util.CSVElement("Text_t_Name")]
        public string Name { get { return _Name; } set { _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; } }
        
        /// <summary>
        /// 城镇
        /// </summary>
        [GameBase.Util.CSVElement("i_Map")]
		public int Map;

        /// <summary>
        /// 场景名
        /// </summary>
        [GameBase.Util.CSVElement("s_Scene")]
		public string Scene;

        /// <summary>
        /// 要求等级
        /// </summary>
        [GameBase.Util.CSVElement("i_Request_Level")]
		public int Request_Level;

        /// <summary>
        /// 前置场景
        /// </summary>
        [GameBase.Util.CSVElement("s_Prev_Stage")]
		public string Prev_Stage;

        /// <summary>
        /// 下一个场景
        /// </summary>
        [GameBase.Util.CSVElement("s_Next_Stage")]
		public string Next_Stage;

        /// <summary>
        /// 节点消耗
        /// </summary>
        [GameBase.Util.CSVElement("i_Cost")]
		public int Cost;

        /// <summary>
        /// 1:城镇|2:野外场景|3:低级副本|4:中级副本|5:高级副本
        /// </summary>
        [GameBase.Util.CSVElement("i_Type")]
		public int Type;

        // <summary>
        // 介绍
        // </summary>
		private string _Desc;
        /// <summary>
        /// Same lookup as Name: a non-empty value is replaced by the Name of its TextData entry, so
        /// Desc holds the text found there rather than the column value.
        /// </summary>
        [GameBase.Util.CSVElement("Text_t_Desc")]
        public string Desc { get { return _Desc; } set { _Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; } }

        /// <summary>
        /// 场景图标
        /// </summary>
        [GameBase.Util.CSVElement("s_Stage_Icon")]
		public string Stage_Icon;

        [GameBase.Util.CSVElement("i_Order")]
		public int Order;

        /// <summary>
        /// 游历npc|i_TreasureBox
        /// </summary>
        [GameBase.Util.CSVElement("i_NpcBox")]
		public int NpcBox;

        /// <summary>
        /// 宝箱概率|i_MaterialBox
        /// </summary>
        [GameBase.Util.CSVElement("i_ChestBox")]
		public int ChestBox;

        /// <summary>
        /// 战斗概率|i_ItemBox
        /// </summary>
        [GameBase.Util.CSVElement("i_BattleBox")]
		public int BattleBox;

        /// <summary>
        /// 伙伴概率
        /// </summary>
        [GameBase.Util.CSVElement("i_PartnerBox")]
		public int PartnerBox;

        /// <summary>
        /// 黑市商人概率
        /// </summary>
        [GameBase.Util.CSVElement("i_MysteryShop")]
		public int MysteryShop;

        /// <summary>
        /// 基准经验|i_Experience
        /// </summary>
        [GameBase.Util.CSVElement("i_Exp")]
		public int Exp;

        /// <summary>
        /// 奖励铜币
        /// </summary>
        [GameBase.Util.CSVElement("i_Money")]
		public int Money;

        /// <summary>
        /// 游历NPC字段|i_TreasureBoxDrop
        /// </summary>
        [GameBase.Util.CSVElement("s_NpcDrop")]
		public string NpcDrop;

        /// <summary>
        /// 宝箱爆料字段|i_MaterialBoxDrop
        /// </summary>
        [GameBase.Util.CSVElement("s_ChestDrop")]
		public string ChestDrop;

        /// <summary>
        /// 战斗剧情爆料字段|i_ItemBoxDrop
        /// </summary>
        [GameBase.Util.CSVElement("s_BattleDrop")]
		public string BattleDrop;

        /// <summary>
        /// 场景中伙伴爆料表
        /// </summary>
        [GameBase.Util.CSVElement("s_PartnerDrop")]
		public string PartnerDrop;

        /// <summary>
        /// 搜索物品1|i_ItemId1
        /// </summary>
        [GameBase.Util.CSVElement("i_SearchItem1")]
		public int SearchItem1;

        /// <summary>
        /// 搜索物品1权重|i_ChanceBase1
        /// </summary>
        [GameBase.Util.CSVElement("i_ItemRate1")]
		public int ItemRate1;

        /// <summary>
        /// 搜索物品2|i_ItemId2
        /// </summary>
        [GameBase.Util.CSVElement("i_SearchItem2")]
		public int SearchItem2;

        /// <summary>
        /// 搜索物品2权重|i_ChanceBase2
        /// </summary>
        [GameBase.Util.CSVElement("i_ItemRate2")]
		public int ItemRate2;

        /// <summary>
        /// 搜索物品3|i_ItemId3
        /// </summary>
        [GameBase.Util.CSVElement("i_SearchItem3")]
		public int SearchItem3;

        /// <summary>
        /// 搜索物品3权重|i_ChanceBase3
        /// </summary>
        [GameBase.Util.CSVElement("i_ItemRate3")]
		public int ItemRate3;

        /// <summary>
        /// 搜索物品4|i_ItemId4
        /// </summary>
        [GameBase.Util.CSVElement("i_SearchItem4")]
		public int SearchItem4;

        /// <summary>
        /// 搜索物品4权重|i_ChanceBase4
        /// </summary>
        [GameBase.Util.CSVElement("i_ItemRate4")]
		public int ItemRate4;

        /// <summary>
        /// 搜索物品5|i_ItemId5
        /// </summary>
        [GameBase.Util.CSVElement("i_SearchItem5")]
		public int SearchItem5;

        /// <summary>
        /// 搜索物品5权重|i_ChanceBase5
        /// </summary>
        [GameBase.Util.CSVElement("i_ItemRate5")]
		public int ItemRate5;

        /// <summary>
        /// 搜索伙伴1|i_PartnerId1
        /// </summary>
        [GameBase.Util.CSVElement("i_SearchPartner1")]
		public int SearchPartner1;

        /// <summary>
        /// 搜索伙伴1权重|i_PartnerRate1
        /// </summary>
        [GameBase.Util.CSVElement("i_PartnerRate1")]
		public int PartnerRate1;

        /// <summary>
        /// 搜索伙伴2|i_PartnerId2
        /// </summary>
        [GameBase.Util.CSVElement("i_SearchPartner2")]
		public int SearchPartner2;

        /// <summary>
        /// 搜索伙伴2权重|i_PartnerRate2
        /// </summary>
        [GameBase.Util.CSVElement("i_PartnerRate2")]
		public int PartnerRate2;

        /// <summary>
        /// 搜索伙伴3
        /// </summary>
        [GameBase.Util.CSVElement("i_SearchPartner3")]
		public int SearchPartner3;

        /// <summary>
        /// 搜索伙伴3权重|i_PartnerRate3
        /// </summary>
        [GameBase.Util.CSVElement("i_PartnerRate3")]
		public int PartnerRate3;

        /// <summary>
        /// 搜索伙伴4
        /// </summary>
        [GameBase.Util.CSVElement("i_SearchPartner4")]
		public int SearchPartner4;

        /// <summary>
        /// 搜索伙伴4权重|i_PartnerRate4
        /// </summary>
        [GameBase.Util.CSVElement("i_PartnerRate4")]
		public int PartnerRate4;

        /// <summary>
        /// 搜索伙伴5
        /// </summary>
        [GameBase.Util.CSVElement("i_SearchPartner5")]
		public int SearchPartner5;

        /// <summary>
        /// 搜索伙伴5权重|i_PartnerRate5
        /// </summary>
        [GameBase.Util.CSVElement("i_PartnerRate5")]
		public int PartnerRate5;

        /// <summary>
        /// 场景中boss列表|i_Mid1、i_Mid2、i_Mid3、i_Mid4  
        /// </summary>
        [GameBase.Util.CSVElement("i_BossList")]
		public int BossList;

        /// <summary>
        /// 隐藏关卡故事剧情
        /// </summary>
        [GameBase.Util.CSVElement("i_play_id")]
		public int play_id;

        /// <summary>
        /// Shared by every caller and returned by reference from Load and LoadFromContent, so
        /// changes made to the returned dictionary change what GetData later finds. Null means no
        /// source has been read yet.
        /// </summary>
        private static Dictionary<uint, TravelStageData> _dataDic = null;

        /// <summary>
        /// Remembers keys for which the Lua per-entry lookup returned nothing. It is filled only in
        /// Lua mode and holds one entry per distinct missing key.
        /// </summary>
        private static List<uint> _emptyDatas;
        /// <summary>
        /// Null selects CSV mode; any non-null value selects Lua mode and is the name passed to the
        /// Lua config functions.
        /// </summary>
        private static string _luaConfigName;
        /// <summary>
        /// Guards the full Lua read in Load; GetData's single-entry fetches do not set it.
        /// </summary>
        private static bool loadedFromLua = false;

        /// <summary>
        /// Switches the class to the named Lua config and discards the cached rows, the miss list
        /// and the loaded flag, so the next Load or GetData reads from Lua afresh. Passing null
        /// returns the class to CSV mode with an empty cache.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Maps one Lua table to a row by reading each field under its plain name. Unlike the CSV
        /// path, _Name and _Desc are written directly, so the Name and Desc setters' TextData
        /// lookups do not run.
        /// </summary>
        private static TravelStageData GetDataFromLua(LuaInterface.LuaTable t_)
        {
            return new TravelStageData()
            {

                /// <summary>
                /// id
                /// </summary>
                Id = t_.getIntSelfField("Id"),


                /// <summary>
                /// 编号
                /// </summary>
                Stage_Id = t_.getUIntSelfField("Stage_Id"),


                /// <summary>
                /// 名称
                /// </summary>
                _Name = t_.getStringSelfField("Name"),


                /// <summary>
                /// 城镇
                /// </summary>
                Map = t_.getIntSelfField("Map"),


                /// <summary>
                /// 场景名
                /// </summary>
                Scene = t_.getStringSelfField("Scene"),


                /// <summary>
                /// 要求等级
                /// </summary>
                Request_Level = t_.getIntSelfField("Request_Level"),


                /// <summary>
                /// 前置场景
                /// </summary>
                Prev_Stage = t_.getStringSelfField("Prev_Stage"),


                /// <summary>
                /// 下一个场景
                /// </summary>
                Next_Stage = t_.getStringSelfField("Next_Stage"),


                /// <summary>
                /// 节点消耗
                /// </summary>
                Cost = t_.getIntSelfField("Cost"),


                /// <summary>
                /// 1:城镇|2:野外场景|3:低级副本|4:中级副本|5:高级副本
                /// </summary>
                Type = t_.getIntSelfField("Type"),


                /// <summary>
                /// 介绍
                /// </summary>
                _Desc = t_.getStringSelfField("Desc"),


                /// <summary>
                /// 场景图标
                /// </summary>
                Stage_Icon = t_.getStringSelfField("Stage_Icon"),


                Order = t_.getIntSelfField("Order"),


                /// <summary>
                /// 游历npc|i_TreasureBox
                /// </summary>
                NpcBox = t_.getIntSelfField("NpcBox"),


                /// <summary>
                /// 宝箱概率|i_MaterialBox
                /// </summary>
                ChestBox = t_.getIntSelfField("ChestBox"),


                /// <summary>
                /// 战斗概率|i_ItemBox
                /// </summary>
                BattleBox = t_.getIntSelfField("BattleBox"),


                /// <summary>
                /// 伙伴概率
                /// </summary>
                PartnerBox = t_.getIntSelfField("PartnerBox"),


                /// <summary>
                /// 黑市商人概率
                /// </summary>
                MysteryShop = t_.getIntSelfField("MysteryShop"),


                /// <summary>
                /// 基准经验|i_Experience
                /// </summary>
                Exp = t_.getIntSelfField("Exp"),


                /// <summary>
                /// 奖励铜币
                /// </summary>
                Money = t_.getIntSelfField("Money"),


                /// <summary>
                /// 游历NPC字段|i_TreasureBoxDrop
                /// </summary>
                NpcDrop = t_.getStringSelfField("NpcDrop"),


                /// <summary>
                /// 宝箱爆料字段|i_MaterialBoxDrop
                /// </summary>
                ChestDrop = t_.getStringSelfField("ChestDrop"),


                /// <summary>
                /// 战斗剧情爆料字段|i_ItemBoxDrop
                /// </summary>
                BattleDrop = t_.getStringSelfField("BattleDrop"),


                /// <summary>
                /// 场景中伙伴爆料表
                /// </summary>
                PartnerDrop = t_.getStringSelfField("PartnerDrop"),


                /// <summary>
                /// 搜索物品1|i_ItemId1
                /// </summary>
                SearchItem1 = t_.getIntSelfField("SearchItem1"),


                /// <summary>
                /// 搜索物品1权重|i_ChanceBase1
                /// </summary>
                ItemRate1 = t_.getIntSelfField("ItemRate1"),


                /// <summary>
                /// 搜索物品2|i_ItemId2
                /// </summary>
                SearchItem2 = t_.getIntSelfField("SearchItem2"),


                /// <summary>
                /// 搜索物品2权重|i_ChanceBase2
                /// </summary>
                ItemRate2 = t_.getIntSelfField("ItemRate2"),


                /// <summary>
                /// 搜索物品3|i_ItemId3
                /// </summary>
                SearchItem3 = t_.getIntSelfField("SearchItem3"),


                /// <summary>
                /// 搜索物品3权重|i_ChanceBase3
                /// </summary>
                ItemRate3 = t_.getIntSelfField("ItemRate3"),


                /// <summary>
                /// 搜索物品4|i_ItemId4
                /// </summary>
                SearchItem4 = t_.getIntSelfField("SearchItem4"),


                /// <summary>
                /// 搜索物品4权重|i_ChanceBase4
                /// </summary>
                ItemRate4 = t_.getIntSelfField("ItemRate4"),


                /// <summary>
                /// 搜索物品5|i_ItemId5
                /// </summary>
                SearchItem5 = t_.getIntSelfField("SearchItem5"),


                /// <summary>
                /// 搜索物品5权重|i_ChanceBase5
                /// </summary>
                ItemRate5 = t_.getIntSelfField("ItemRate5"),


                /// <summary>
                /// 搜索伙伴1|i_PartnerId1
                /// </summary>
                SearchPartner1 = t_.getIntSelfField("SearchPartner1"),


                /// <summary>
                /// 搜索伙伴1权重|i_PartnerRate1
                /// </summary>
                PartnerRate1 = t_.getIntSelfField("PartnerRate1"),


                /// <summary>
                /// 搜索伙伴2|i_PartnerId2
                /// </summary>
                SearchPartner2 = t_.getIntSelfField("SearchPartner2"),


                /// <summary>
                /// 搜索伙伴2权重|i_PartnerRate2
                /// </summary>
                PartnerRate2 = t_.getIntSelfField("PartnerRate2"),


                /// <summary>
                /// 搜索伙伴3
                /// </summary>
                SearchPartner3 = t_.getIntSelfField("SearchPartner3"),


                /// <summary>
                /// 搜索伙伴3权重|i_PartnerRate3
                /// </summary>
                PartnerRate3 = t_.getIntSelfField("PartnerRate3"),


                /// <summary>
                /// 搜索伙伴4
                /// </summary>
                SearchPartner4 = t_.getIntSelfField("SearchPartner4"),


                /// <summary>
                /// 搜索伙伴4权重|i_PartnerRate4
                /// </summary>
                PartnerRate4 = t_.getIntSelfField("PartnerRate4"),


                /// <summary>
                /// 搜索伙伴5
                /// </summary>
                SearchPartner5 = t_.getIntSelfField("SearchPartner5"),


                /// <summary>
                /// 搜索伙伴5权重|i_PartnerRate5
                /// </summary>
                PartnerRate5 = t_.getIntSelfField("PartnerRate5"),


                /// <summary>
                /// 场景中boss列表|i_Mid1、i_Mid2、i_Mid3、i_Mid4  
                /// </summary>
                BossList = t_.getIntSelfField("BossList"),


                /// <summary>
                /// 隐藏关卡故事剧情
                /// </summary>
                play_id = t_.getIntSelfField("play_id"),

            };
        }
        /// <summary>
        /// 加载配置表
        /// </summary>
		public static Dictionary<uint, TravelStageData> Load()
		{
            // Without a linked Lua config, the CSV is parsed only while no dictionary exists. Any
            // existing dictionary is returned as it is.
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    // The file is parsed keyed on the k_Stage_Id column, so the dictionary keys
                    // match Stage_Id, the same key that Lua-built rows are stored under.
                    _dataDic = GameBase.Util.CSVUtil.Parse<uint, TravelStageData>("config/TravelStage", "k_Stage_Id");
                }
            }
            else if (!loadedFromLua)
            {
                if (_dataDic == null)
                {
                    // A dictionary already holding rows from GetData is kept and added to rather
                    // than replaced.
                    _dataDic = new Dictionary<uint, TravelStageData>();
                }
                // Asks Lua for the whole table named by _luaConfigName. A null result leaves the
                // dictionary as it was but still marks the Lua load as done.
                object luaTable = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
                if (luaTable != null)
                {
                    LuaInterface.LuaTable rawTable = luaTable as LuaInterface.LuaTable;
                    foreach (var o_ in rawTable.ListValues)
                    {
                        TravelStageData addConfig = GetDataFromLua(o_ as LuaInterface.LuaTable);
                        // Rows are stored under their own Stage_Id through the indexer, so rows
                        // already fetched by GetData are replaced, and of two rows sharing a
                        // Stage_Id the later one in ListValues wins.
                        _dataDic[addConfig.Stage_Id] = addConfig;
                    }
                }
                // Set even when Lua returned nothing, so Load does not retry until linkLuaConfig
                // resets the flag.
                loadedFromLua = true;
            }
            // In Lua mode a second Load returns the same dictionary, including any rows GetData
            // added after the full read.
            return _dataDic;
        }

        /// <summary>
        /// 从给定的文本加载
        /// </summary>
        public static Dictionary<uint, TravelStageData> LoadFromContent(string content_)
        {
            if (_dataDic == null)
            {
                // Parses content_ only into an empty cache; if a load already happened the text is
                // ignored. For the text to take effect, call it before Load or GetData, or after
                // linkLuaConfig(null).
                _dataDic = GameBase.Util.CSVUtil.ParseContent<uint, TravelStageData>(content_, "k_Stage_Id");
            }
            return _dataDic;
        }

        public static TravelStageData GetData(uint key)
        {
            // Lazy start. In CSV mode the first lookup parses the whole file through Load. In Lua
            // mode it begins with an empty dictionary and fetches rows singly below, so a full Lua
            // read happens only if Load is called.
            if (_dataDic == null)
            {
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TravelStageData>();
            }
            // Cached rows are checked before the miss list, so a key fetched once is never looked
            // up in Lua again while the cache lives.
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            else if (_emptyDatas != null && _emptyDatas.Contains(key))
            {
                // Known Lua miss: returns null without calling Lua. Example: GetData(7) with no
                // Lua entry adds 7 to _emptyDatas, and every later GetData(7) stops here until
                // linkLuaConfig clears the list.
                return null;
            }
            else if (_luaConfigName != null)
            {
                // Only reached in Lua mode. The key is passed as int, so in the default unchecked
                // context a value above int.MaxValue, such as 2147483648, becomes -2147483648.
                object luaTable = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
                if (luaTable != null)
                {
                    LuaInterface.LuaTable rawTable = luaTable as LuaInterface.LuaTable;
                    TravelStageData addConfig = GetDataFromLua(rawTable);
                    // The row is cached under the Stage_Id it carries, not under the requested
                    // key. If the two differ, the next GetData for the same key misses the cache
                    // and calls Lua again.
                    _dataDic[addConfig.Stage_Id] = addConfig;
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

            // In CSV mode a missing key ends here without being recorded, because the miss list is
            // only used when a Lua config name is set.
            return null;
        }

        /// <summary>
        /// Returns a shallow copy. Since every field is a number or a string, callers can change
        /// the copy without touching the cached row in _dataDic.
        /// </summary>
        public virtual TravelStageData Clone()
        {
            return this.MemberwiseClone() as TravelStageData;
        }
	}
}
