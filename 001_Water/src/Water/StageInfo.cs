using System;
using System.Collections.Generic;
using Protocol.S2C;
using Water.Config;

namespace Water
{
	/// <summary>
	/// A stage as the role sees it: its config row and, once the server has sent it, its state
	/// (stars, today's challenges and refills). The server sends the stages open to the role.
	/// </summary>
	public class StageInfo
	{
		private StageData _config;
		private SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_INFO srvData;
		private List<RewardContentBase> _dropContents;

		public StageInfo(StageData config_)
		{
			_config = config_;
		}

		public StageData config
		{
			get { return _config; }
		}

		/// <summary>
		/// Set when the stage is added to its map.
		/// </summary>
		public MapInfo mapInfo { get; internal set; }

		/// <summary>
		/// One-based place of the stage in its map.
		/// </summary>
		public int StageIndex
		{
			get { return mapInfo == null ? 0 : mapInfo.stages.IndexOf(this) + 1; }
		}

		public int StageMapIndex
		{
			get { return mapInfo == null ? 0 : mapInfo.MapIndex; }
		}

		public string StageMapIndexName
		{
			get { return mapInfo == null ? string.Empty : mapInfo.MapIndexName; }
		}

		public string StageIndexName
		{
			get { return StageMapIndex + "-" + StageIndex; }
		}

		/// <summary>
		/// The stage before this one (config Prev_Stage) among the stages of its map.
		/// </summary>
		public StageInfo prevStage
		{
			get { return mapInfo == null ? null : mapInfo.stages.Find(s => s.config.Stage_Id == (uint)config.Prev_Stage); }
		}

		public int stageType
		{
			get { return config.Stage_Type; }
		}

		public bool isOpenForBattle
		{
			get { return isOpenForBattleByStageState() && isOpenForBattleByMainMission(); }
		}

		/// <summary>
		/// Open once the server has sent the stage's state.
		/// </summary>
		public bool isOpenForBattleByStageState()
		{
			return srvData != null;
		}

		/// <summary>
		/// A stage behind a main mission opens only once the server opens it.
		/// </summary>
		public bool isOpenForBattleByMainMission()
		{
			return config.MainMissionId == 0 || srvData != null;
		}

		public int haveRefillTimes
		{
			get { return srvData == null ? 0 : srvData.refill_cnt; }
		}

		/// <summary>
		/// Diamonds the next refill costs, as the server says.
		/// </summary>
		public int refillCost
		{
			get { return srvData == null ? 0 : srvData.refill_cost; }
		}

		/// <summary>
		/// Refills a day at the role's VIP level (Viplv ResetStage).
		/// </summary>
		public int maxRefillTimes
		{
			get { return VipRefillTimes(Role.Instance.baseInfo.vip); }
		}

		/// <summary>
		/// Refills a day at the next VIP level.
		/// </summary>
		public int nextVipRefillTimes
		{
			get { return VipRefillTimes(Role.Instance.baseInfo.vip + 1); }
		}

		private static int VipRefillTimes(int vip_)
		{
			ViplvData vip = ViplvData.GetData((uint)vip_);
			return vip == null ? 0 : vip.ResetStage;
		}

		public int challengedCnt
		{
			get { return srvData == null ? 0 : srvData.challenge_cnt; }
		}

		/// <summary>
		/// Challenges a day (config Battle_Num).
		/// </summary>
		public int totalChallengeCnt
		{
			get { return config.Battle_Num; }
		}

		public int RemainChallengeCnt()
		{
			return Math.Max(0, totalChallengeCnt - challengedCnt);
		}

		public int star
		{
			get { return srvData == null ? 0 : srvData.star; }
		}

		public bool haveBattled
		{
			get { return star > 0; }
		}

		public string iconPath
		{
			get { return UIAssetPath.GetDefaultFullPath(config.Stage_Icon); }
		}

		public int dropExp
		{
			get { return config.Hero_Exp; }
		}

		public int dropGold
		{
			get { return config.Money; }
		}

		/// <summary>
		/// As many sweeps in one go as challenges remain today.
		/// </summary>
		public int maxBatchCompleteCnt
		{
			get { return RemainChallengeCnt(); }
		}

		/// <summary>
		/// The items the stage can drop (config DropBox, a list of item ids).
		/// </summary>
		public List<RewardContentBase> dropContents
		{
			get
			{
				if (_dropContents == null)
				{
					_dropContents = new List<RewardContentBase>();
					foreach (int id in MapInfo.ParseIds(config.DropBox))
					{
						_dropContents.Add(new RewardItem(id, 0));
					}
				}
				return _dropContents;
			}
		}

		/// <summary>
		/// The hero card pieces among the drops.
		/// </summary>
		public List<RewardContentBase> HeroDebris
		{
			get { return dropContents.FindAll(r => ((RewardItem)r).IsCard); }
		}

		/// <summary>
		/// Special stages (bosses) are not counted among the plain ones.
		/// </summary>
		public bool IsSpecialStage()
		{
			return config.Is_Boss != 0;
		}

		public void updateSrvData(SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_INFO srv_data)
		{
			srvData = srv_data;
		}

		/// <summary>
		/// Sweeping needs a three-star clear and a challenge left today; with none left, showMsg_ says so.
		/// </summary>
		public bool isFastCompleteAllowed(bool showMsg_)
		{
			if (star < 3)
			{
				return false;
			}
			if (RemainChallengeCnt() <= 0)
			{
				if (showMsg_)
				{
					GameShowNoticeUtil.ShowMsgByCodeID((int)ErrorMsgShowID.NoMoreCountFromVIP, null);
				}
				return false;
			}
			return true;
		}
	}
}
