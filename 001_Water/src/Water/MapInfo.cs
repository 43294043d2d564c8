/*
 * Describes one stage map by combining three sources: its MapData row, looked up by id on each
 * access; the StageInfo objects added in order through addStageInfo; and the server's map record,
 * set through updateSrvInfo. Stars, win state and map type come from the added stages, and the
 * lock state also uses the config's PrevMap, so these values change as the stages change. Chest
 * states also need the server record to know which chests are already opened. ParseIds is shared
 * with item get-way parsing.
 */
using System.Collections.Generic;
using Protocol.S2C;
using Water.Config;

namespace Water
{
	/// <summary>
	/// A map of stages: its config row, its stages in order, its star chests and the server's
	/// record of which chests were opened.
	/// </summary>
	public class MapInfo
	{
		/// <summary>
		/// What keeps a map closed.
		/// </summary>
		public enum MapLockCondtion
		{
			None,
			/// <summary>
			/// Chosen when the first stage is closed, has no previous stage, and the config names a
			/// previous map.
			/// </summary>
			PrevMapNotWon,
			FirstStageNotOpen
		}

		public int displayIdx;
		public bool IsFirstWon;
		/// <summary>
		/// Filled from the config's drop lists with a count of 1 for each entry, since no count
		/// list is passed; it stays empty when the map has no config row.
		/// </summary>
		public List<RewardContentBase> _MapDropList = new List<RewardContentBase>();

		private int mapId;
		private List<StageInfo> _stages = new List<StageInfo>();
		/// <summary>
		/// Null until updateSrvInfo is called; while it is null, no chest counts as opened.
		/// </summary>
		private SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_MAP_INFO srvInfo;

		public MapInfo(int mapId_)
		{
			mapId = mapId_;
			if (config != null)
			{
				_MapDropList = ParseRewards(config.DropType, config.DropId, null);
			}
		}

		public MapData config
		{
			get { return MapData.GetData((uint)mapId); }
		}

		public int MapIndex
		{
			get { return config.Order; }
		}

		public string MapIndexName
		{
			get { return MapIndex.ToString(); }
		}

		public string picPath
		{
			get { return UIAssetPath.GetBigMapBgPath(config.pic); }
		}

		public List<StageInfo> stages
		{
			get { return _stages; }
		}

		public bool isWon
		{
			// An empty map is never won; otherwise every stage must have been battled.
			get { return _stages.Count > 0 && _stages.TrueForAll(s => s.haveBattled); }
		}

		/// <summary>
		/// Common, elite or hero, as its stages' type says.
		/// </summary>
		public MapType mapType
		{
			// Read from the first stage added; an empty map reports common.
			get { return _stages.Count == 0 ? MapType.E_MapType_Common : (MapType)_stages[0].stageType; }
		}

		public int takenStar
		{
			get
			{
				int n = 0;
				_stages.ForEach(s => n += s.star);
				return n;
			}
		}

		public int totalStar
		{
			// Three stars per stage, so 10 stages give 30.
			get { return _stages.Count * 3; }
		}

		public MapLockCondtion GetLockConditon()
		{
			StageInfo first = GetFirstStage();
			if (first != null && first.isOpenForBattle)
			{
				return MapLockCondtion.None;
			}
			if (first != null && first.prevStage == null && config.PrevMap != 0)
			{
				return MapLockCondtion.PrevMapNotWon;
			}
			// Also reached when the map has no stages at all.
			return MapLockCondtion.FirstStageNotOpen;
		}

		public StageInfo GetFirstStage()
		{
			StageInfo s = _stages.Find(x => x.config.Stage_Id == (uint)config.FirstStage);
			// Falls back to the first added stage when the config's FirstStage is not among the
			// stages.
			return s ?? (_stages.Count > 0 ? _stages[0] : null);
		}

		public StageInfo GetLastStage()
		{
			StageInfo s = _stages.Find(x => x.config.Stage_Id == (uint)config.LastStage);
			return s ?? (_stages.Count > 0 ? _stages[_stages.Count - 1] : null);
		}

		public bool isOpenForBattle(bool showMsg_)
		{
			StageInfo first = GetFirstStage();
			return first != null && first.isOpenForBattle;
		}

		public void addStageInfo(StageInfo stage_)
		{
			_stages.Add(stage_);
			stage_.mapInfo = this;
		}

		/// <summary>
		/// Stars the chest at index (0 to 2) needs.
		/// </summary>
		public int getStarReq(int index_)
		{
			switch (index_)
			{
				case 0: return config.ReqStar1;
				case 1: return config.ReqStar2;
				case 2: return config.ReqStar3;
			}
			return 0;
		}

		public MapStarBoxState getStarBoxState(int index_)
		{
			if (srvInfo != null && srvInfo.opened_chests.Contains(index_))
			{
				return MapStarBoxState.E_StarBox_Opened;
			}
			// A chest the server lists as opened stays opened; otherwise stars decide, so 7 stars
			// taken against a ReqStar2 of 6 makes chest 1 ready.
			return takenStar >= getStarReq(index_) ? MapStarBoxState.E_StarBox_ReadyToOpen : MapStarBoxState.E_StarBox_NotReady;
		}

		public List<RewardContentBase> getStarBoxContent(int index_)
		{
			switch (index_)
			{
				case 0: return ParseRewards(config.AwardType1, config.StarAward1, config.AwardNum1);
				case 1: return ParseRewards(config.AwardType2, config.StarAward2, config.AwardNum2);
				case 2: return ParseRewards(config.AwardType3, config.StarAward3, config.AwardNum3);
			}
			return new List<RewardContentBase>();
		}

		public void updateSrvInfo(SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_MAP_INFO info_)
		{
			srvInfo = info_;
		}

		public bool isStageInMap(uint stageId_)
		{
			return _stages.Exists(s => s.config.Stage_Id == stageId_);
		}

		/// <summary>
		/// The numbers of a config list such as "1,2,3" (also split at ';' and '|').
		/// </summary>
		internal static List<int> ParseIds(string str_)
		{
			List<int> ids = new List<int>();
			if (!string.IsNullOrEmpty(str_))
			{
				// Null or empty input gives an empty list, and parts that are not numbers are
				// dropped, so "5, x;6|" yields 5 and 6.
				foreach (string part in str_.Split(new char[] { ',', ';', '|' }, System.StringSplitOptions.RemoveEmptyEntries))
				{
					int n;
					if (int.TryParse(part.Trim(), out n))
					{
						ids.Add(n);
					}
				}
			}
			return ids;
		}

		/// <summary>
		/// Rewards from parallel config lists of ItemType, id and count (count 1 where none).
		/// </summary>
		private static List<RewardContentBase> ParseRewards(string types_, string ids_, string nums_)
		{
			List<int> types = ParseIds(types_);
			List<int> ids = ParseIds(ids_);
			List<int> nums = ParseIds(nums_);
			List<RewardContentBase> list = new List<RewardContentBase>();
			// Entries pair up by position and stop at the shorter of types and ids, so types
			// "1,1", ids "101,102,103" and nums "5" give (1,101,5) and (1,102,1).
			for (int i = 0; i < ids.Count && i < types.Count; i++)
			{
				list.Add(RewardContentBase.CreateRewardContentBaseByItemType((ItemType)types[i], ids[i], i < nums.Count ? nums[i] : 1));
			}
			return list;
		}
	}
}
