using System;
using System.Collections.Generic;
using GameBase.Protocol;
using Observers.Interfaces;
using Protocol.S2C;

namespace Water
{
	/// <summary>
	/// The role's own team of partners, its slots kept from SC_BATTLE_SLOT_ADD_UPDATE.
	/// </summary>
	public class PartnerMediator : BaseMediator
	{
		private Team _partnerTeam;

		/// <summary>
		/// Made on first use: the role's equipment, which the team's slots look up, belongs to the role
		/// this mediator is part of.
		/// </summary>
		public Team PartnerTeam
		{
			get { return _partnerTeam ?? (_partnerTeam = new Team(Role.Instance.equip)); }
			set { _partnerTeam = value; }
		}

		protected override void InitListener()
		{
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_BATTLE_SLOT_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnSlotUpdate));
		}

		public override void Dispose()
		{
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_BATTLE_SLOT_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnSlotUpdate));
			base.Dispose();
		}

		private bool OnSlotUpdate(INotification note)
		{
			PartnerTeam.TeamUpdate(PartnerTeam, note.Body as SC_BATTLE_SLOT_ADD_UPDATE, null);
			return true;
		}

		public bool IsShowPropChange;
		public bool isMasterShowing;
		public bool isAllyMasterShowing;
		public Action<int> onSlotIndexChanged;
		public Action TeamUpdateCompeleted;
		public int lastValIndex;
		public uint equipSlotIndex;
		public WaitingForServer WFS_InlineHero = new WaitingForServer();
		public WaitingForServer WFS_EquipHero = new WaitingForServer();
		public WaitingForServer waitForServer = new WaitingForServer();
		public UnityEngine.Events.UnityAction<int> OneKeyUpgradeCompeleted;
		public UnityEngine.Events.UnityAction QuickUpgradeResult;
		private int _slotIndex;
		private Team _arenaTeam;
		private Team _wildTeam;

		/// <summary>
		/// The selected slot of the partner team; a change is told to onSlotIndexChanged.
		/// </summary>
		public int slotIndex
		{
			get { return _slotIndex; }
			set
			{
				if (_slotIndex == value) return;
				_slotIndex = value;
				if (onSlotIndexChanged != null) onSlotIndexChanged(value);
			}
		}

		public TeamSlotSeverData selectedTeamSlot
		{
			get { return PartnerTeam.getTeamMemberBySlotIndex(slotIndex); }
		}

		public Team ArenaTeam
		{
			get { return _arenaTeam ?? (_arenaTeam = new Team(Role.Instance.equip)); }
		}

		public Team WildTeam
		{
			get { return _wildTeam ?? (_wildTeam = new Team(Role.Instance.equip)); }
		}

		/// <summary>
		/// Heroes by color, then star, then level, then id, lowest first.
		/// </summary>
		public static int PartnerSortCorrectOrder(HeroServerData a, HeroServerData b)
		{
			int c = a.Color.CompareTo(b.Color);
			if (c == 0) c = a.star.CompareTo(b.star);
			if (c == 0) c = a.lv.CompareTo(b.lv);
			return c != 0 ? c : a.id.CompareTo(b.id);
		}

		public static int PartnerSortReverseOrder(HeroServerData a, HeroServerData b)
		{
			return PartnerSortCorrectOrder(b, a);
		}

		public bool IsHallowIDEquiped(int hallowUid)
		{
			return PartnerTeam.member.Exists(m => m.hallowData.IsSlotEquiped && m.hallowData.Uid == hallowUid);
		}

		public bool IsEquipIDEquiped(int equipUid)
		{
			return PartnerTeam.GetTeamSlotServerDataByEquipUid(equipUid) != null;
		}

		public bool IsHeroIDInSlot(int heroUid)
		{
			return PartnerTeam.getTeamMemberByUID(heroUid) != null;
		}

		/// <summary>
		/// Puts the hero into the first slot that has none.
		/// </summary>
		public void HeroInline(int heroUid)
		{
			int idx = 0;
			while (PartnerTeam.getTeamMemberBySlotIndex(idx) != null && PartnerTeam.getTeamMemberBySlotIndex(idx).IsSlotInline) idx++;
			HeroInLineWithSlotIndex(heroUid, idx);
		}

		public void HeroInLineWithSlotIndex(int heroUid, int slotIdx)
		{
			Protocol.C2S.CS_BATTLE_SLOT_SET_HERO send = new Protocol.C2S.CS_BATTLE_SLOT_SET_HERO();
			send.slot_idx = slotIdx;
			send.hero_uid = heroUid;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		public void ExchangeSlotIndex(int slotIdx1, int slotIdx2)
		{
			Protocol.C2S.CS_BATTLE_SLOT_SWAP_HERO send = new Protocol.C2S.CS_BATTLE_SLOT_SWAP_HERO();
			send.slot_idx1 = slotIdx1;
			send.slot_idx2 = slotIdx2;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		public void ExchangeSlotIndexInWild(int slotIdx1, int slotIdx2)
		{
			Protocol.C2S.CS_BATTLE_WILD_SLOT_SWAP_HERO send = new Protocol.C2S.CS_BATTLE_WILD_SLOT_SWAP_HERO();
			send.slot_idx1 = slotIdx1;
			send.slot_idx2 = slotIdx2;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		public void ExchangeSlotIndexInArena(int slotIdx1, int slotIdx2)
		{
			Protocol.C2S.CS_BATTLE_ARENA_SLOT_SWAP_HERO send = new Protocol.C2S.CS_BATTLE_ARENA_SLOT_SWAP_HERO();
			send.slot_idx1 = slotIdx1;
			send.slot_idx2 = slotIdx2;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		/// <summary>
		/// Puts the equipment on the selected slot, at the position of its part (part 1 is position 0).
		/// </summary>
		public void EquipHero(int equipUid)
		{
			EquipsMediator.EquipServerData esd = Role.Instance.equip.GetEquipServerDataByUid(equipUid);
			if (esd != null && esd.ExcelData != null) EquipHero(equipUid, slotIndex, esd.ExcelData.Part - 1);
		}

		public void EquipHero(int equipUid, int slotIdx, int pos)
		{
			Protocol.C2S.CS_BATTLE_SLOT_SET_EQUIP send = new Protocol.C2S.CS_BATTLE_SLOT_SET_EQUIP();
			send.slot_idx = slotIdx;
			send.pos = pos;
			send.equip_uid = equipUid;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		/// <summary>
		/// Sets the hallow on the selected slot, or takes it off (uid 0) when equip_ is false.
		/// </summary>
		public void HallowSetToHero(int hallowUid, bool equip_)
		{
			Protocol.C2S.CS_BATTLE_SLOT_SET_HALLOW send = new Protocol.C2S.CS_BATTLE_SLOT_SET_HALLOW();
			send.slot_idx = slotIndex;
			send.hallow_uid = equip_ ? hallowUid : 0;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		/// <summary>
		/// The fate rows of the team's heroes (their CenterHeroId), by Order.
		/// </summary>
		public DataProvider<HeroFateVO> GetTeamAllFate()
		{
			List<HeroFateVO> list = new List<HeroFateVO>();
			foreach (Config.FateData fate in Config.FateData.Load().Values)
			{
				TeamSlotSeverData tssd = PartnerTeam.getTeamMemberByHeroId(fate.CenterHeroId);
				if (tssd != null) list.Add(new HeroFateVO(fate, tssd));
			}
			list.Sort((a, b) => a.config.Order.CompareTo(b.config.Order));
			return new DataProvider<HeroFateVO>(list);
		}

		/// <summary>
		/// Whether a fate of a team hero names the hero id as a hero mate.
		/// </summary>
		public bool DetermineHeroIsActiveFateByID(int heroId)
		{
			foreach (HeroFateVO vo in GetTeamAllFate().GetList())
			{
				Config.FateData f = vo.config;
				if (f.MateType == (int)FateKind.hero && (f.MateId_1 == heroId || f.MateId_2 == heroId || f.MateId_3 == heroId || f.MateId_4 == heroId)) return true;
			}
			return false;
		}

		public bool DetermineHeroIsInlineByID(int heroId)
		{
			return PartnerTeam.getTeamMemberByHeroId(heroId) != null;
		}

		/// <summary>
		/// No star-up item rule is known: false.
		/// </summary>
		public bool DetermineIsItemIDRequiredByInLineHeroForUpStar(int itemId)
		{
			return false;
		}

		/// <summary>
		/// No star-up item rule is known: 0.
		/// </summary>
		public int GetInlineHeroUpStarSubPropReqItemCount(int itemId)
		{
			return 0;
		}

		/// <summary>
		/// The role's heroes that are not in the team (and those that are when withInline_),
		/// highest first.
		/// </summary>
		public IList<ChangePartnerListInfo> GetChangePartnerList(bool withInline_)
		{
			List<HeroServerData> heroes = new List<HeroServerData>(Role.Instance.hero.Heroes);
			heroes.Sort(PartnerSortReverseOrder);
			List<ChangePartnerListInfo> list = new List<ChangePartnerListInfo>();
			foreach (HeroServerData h in heroes)
			{
				bool inline = IsHeroIDInSlot(h.Uid);
				if (withInline_ || !inline) list.Add(new ChangePartnerListInfo(h, inline));
			}
			return list;
		}
	}
}
