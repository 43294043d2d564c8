using System.Collections.Generic;
using Protocol.S2C;

namespace Water
{
	/// <summary>
	/// A team of battle slots; the first slot (index 0) is the leader, whose look the team's
	/// fashion and wing settings dress.
	/// </summary>
	public class Team
	{
		public IEquipsContainer equipsContainer;
		public TeamSlotSeverData leader;
		public List<TeamSlotSeverData> member = new List<TeamSlotSeverData>();

		public Team(IEquipsContainer equipsContainer)
		{
			this.equipsContainer = equipsContainer;
		}

		public int WingId { get; set; }

		public bool IsDisplayFashion { get; set; }

		/// <summary>
		/// The leader's dressed fashions by equipment part.
		/// </summary>
		public Dictionary<int, FashionServerData> FashionDressPosList { get; } = new Dictionary<int, FashionServerData>();

		public TeamSlotSeverData GetLeader()
		{
			return leader;
		}

		public TeamSlotSeverData getTeamMemberBySlotIndex(int index)
		{
			return member.Find(m => m.index == index);
		}

		/// <summary>
		/// Updates team's slot (made on first sight) from the server: its hero and its equipment.
		/// Heroes and equipment are looked up in detail when it is another player's team, else in
		/// the role's own.
		/// </summary>
		public Team TeamUpdate(Team team, SC_BATTLE_SLOT_ADD_UPDATE msg, PlayerDetailInfo detail)
		{
			if (team == null) team = this;
			TeamSlotSeverData slot = team.getTeamMemberBySlotIndex(msg.idx);
			if (slot == null)
			{
				slot = new TeamSlotSeverData(msg.idx);
				slot.team = team;
				team.member.Add(slot);
				if (msg.idx == 0) team.leader = slot;
			}
			slot.SetHero(msg.hero_uid, detail != null ? detail.GetHero(msg.hero_uid) : Role.Instance.hero.GetHero(msg.hero_uid));
			slot.heroDataState.Value = slot.heroData;
			foreach (var e in msg.equips)
			{
				var equipSlot = slot.GetEquipByIndex(e.pos);
				if (equipSlot != null) equipSlot.UpdateEquipSlot(e);
			}
			slot.hallowData.Update(msg.hallow_uid, msg.hero_uid, msg.idx);
			if (detail != null) slot.hallowData.HallowData = detail.GetHallowServerDataByUid(msg.hallow_uid);
			return team;
		}

		public List<TeamSlotSeverData> substituted = new List<TeamSlotSeverData>();
		public List<YuanJun> yuanJun = new List<YuanJun>();
		public AllyMasterModule allyMaster;
		public static TeamGSFactor teamGSFactor = new TeamGSFactor();
		private WaterProperty<long> teamGSProp;

		/// <summary>
		/// The weight of each property in a slot's GS. No table gives weights: each is 1.
		/// </summary>
		public class TeamGSFactor
		{
			public double GetFactor(EPropertyType type)
			{
				return 1;
			}
		}

		public int battleMemberCount
		{
			get { return member.Count; }
		}

		public Config.TitleData Title { get; set; }

		public string TitlePath
		{
			get { return Title != null ? Title.Res : string.Empty; }
		}

		public bool IsDisplayWing { get; set; }

		public int inlineMemberCount
		{
			get { return Inline().Count; }
		}

		public int inlineEquipCount
		{
			get { return InlineEquips().Count; }
		}

		/// <summary>
		/// Marks the team's GS for recomputing; slots_ marks each slot's GS as well.
		/// </summary>
		public void TeamGSSetDirty(bool slots_)
		{
			if (teamGSProp != null) teamGSProp.SetDirty();
			if (!slots_) return;
			foreach (var m in member) m.SlotGS.SetDirty();
		}

		/// <summary>
		/// The sum of the GS of the slots with a hero; recomputed when a slot's GS changes.
		/// </summary>
		public long GetTeamGS()
		{
			if (teamGSProp == null) teamGSProp = new WaterProperty<long>(p =>
			{
				double gs = 0;
				foreach (var m in Inline()) gs += m.SlotGS.GetValue();
				return (long)gs;
			});
			foreach (var m in member) m.SlotGS.AddStateDependency(teamGSProp);
			return teamGSProp.GetValue();
		}

		public string GetTeamGSStr()
		{
			return GetTeamGS().ToString();
		}

		public void UpdateTeamGS()
		{
			TeamGSSetDirty(true);
			GetTeamGS();
		}

		public void ShowTeamGSLog()
		{
			foreach (var m in Inline()) UnityEngine.Debug.Log(string.Format("slot {0} hero {1} GS {2}", m.index, m.Id, m.GetSlotGSStr()));
			UnityEngine.Debug.Log("team GS " + GetTeamGSStr());
		}

		/// <summary>
		/// Marks the red dot of handleId_ dirty for each slot (the slot index is its param).
		/// </summary>
		public void RedDotCheck(int handleId_)
		{
			foreach (var m in member) RedDotReminderHandle.MarkRedDotStateDirty(handleId_, m.index);
		}

		/// <summary>
		/// No treasure red dot rule is known for a slot's hero: false.
		/// </summary>
		public bool IsSlotHeroTalismanRedShow(RedDotState state)
		{
			return false;
		}

		/// <summary>
		/// A slot without a hero while the role holds a hero that is not in the team.
		/// </summary>
		public bool IsSlotNewCanADDReddotShow(RedDotState state)
		{
			if (inlineMemberCount >= member.Count) return false;
			foreach (var h in Role.Instance.hero.Heroes)
			{
				if (getTeamMemberByUID(h.Uid) == null) return true;
			}
			return false;
		}

		/// <summary>
		/// The team has no reinforcement data: false.
		/// </summary>
		public bool IsSlotYuanjunReddotShow(RedDotState state)
		{
			return false;
		}

		public bool IsSlotHallowReddotShow(RedDotState state)
		{
			foreach (var m in member)
			{
				if (m.hallowData.IsCanRedDotReminder(RedDotHandleID.CheckAll)) return true;
			}
			return false;
		}

		public bool IsSlotEquipReddotShow(RedDotState state)
		{
			foreach (var m in member)
			{
				foreach (var e in m.equipData) if (e.IsCanRedDotReminder(RedDotHandleID.CheckAll)) return true;
			}
			return false;
		}

		/// <summary>
		/// No hero red dot rule is known: false.
		/// </summary>
		public bool IsPartnerHeroReddotShow(RedDotState state)
		{
			return false;
		}

		/// <summary>
		/// Empties team (this one when null): no leader, members, substitutes or reinforcements.
		/// </summary>
		public Team InitTeam(Team team)
		{
			if (team == null) team = this;
			team.leader = null;
			team.member.Clear();
			team.substituted.Clear();
			team.yuanJun.Clear();
			team.TeamGSSetDirty(false);
			return team;
		}

		/// <summary>
		/// The slots with a hero, by slot index.
		/// </summary>
		private List<TeamSlotSeverData> Inline()
		{
			List<TeamSlotSeverData> list = member.FindAll(m => m.IsSlotInline);
			list.Sort((a, b) => a.index.CompareTo(b.index));
			return list;
		}

		/// <summary>
		/// The equipment worn in the team, slot by slot in sequence.
		/// </summary>
		private List<EquipsMediator.EquipServerData> InlineEquips()
		{
			List<EquipsMediator.EquipServerData> list = new List<EquipsMediator.EquipServerData>();
			foreach (var m in Inline()) list.AddRange(m.InlineEquips());
			return list;
		}

		public TeamSlotSeverData getTeamMemberByUID(int uid)
		{
			return member.Find(m => m.uid == uid && m.IsSlotInline);
		}

		public TeamSlotSeverData getTeamMemberBySequenceIndex(int index)
		{
			List<TeamSlotSeverData> list = Inline();
			return index >= 0 && index < list.Count ? list[index] : null;
		}

		/// <summary>
		/// The slot with a hero before the one at slotIndex; null at the first.
		/// </summary>
		public TeamSlotSeverData getPreTeamMemberBySlotIndex(int slotIndex)
		{
			List<TeamSlotSeverData> list = Inline();
			int i = list.FindIndex(m => m.index == slotIndex);
			return i > 0 ? list[i - 1] : null;
		}

		/// <summary>
		/// The slot with a hero after the one at slotIndex; null at the last.
		/// </summary>
		public TeamSlotSeverData getnextTeamMemberBySlotIndex(int slotIndex)
		{
			List<TeamSlotSeverData> list = Inline();
			int i = list.FindIndex(m => m.index == slotIndex);
			return i >= 0 && i < list.Count - 1 ? list[i + 1] : null;
		}

		public TeamSlotSeverData getTeamMemberByHeroId(int heroId)
		{
			return member.Find(m => m.IsSlotInline && m.Id == heroId);
		}

		public TeamSlotSeverData GetTeamSlotServerDataByEquipUid(int equipUid)
		{
			return member.Find(m => m.isEquipInLine(equipUid));
		}

		/// <summary>
		/// The equipment after equipUid among all worn in the team; null at the last.
		/// </summary>
		public EquipsMediator.EquipServerData GetNextEquipInAllInlineHeroEquipByCurEquipUid(int equipUid)
		{
			List<EquipsMediator.EquipServerData> list = InlineEquips();
			int i = list.FindIndex(e => e.uid == equipUid);
			return i >= 0 && i < list.Count - 1 ? list[i + 1] : null;
		}

		/// <summary>
		/// The equipment before equipUid among all worn in the team; null at the first.
		/// </summary>
		public EquipsMediator.EquipServerData GetPreEquipInAllInlineHeroEquipByCurEquipUid(int equipUid)
		{
			List<EquipsMediator.EquipServerData> list = InlineEquips();
			int i = list.FindIndex(e => e.uid == equipUid);
			return i > 0 ? list[i - 1] : null;
		}

		public TeamSlotSeverData.EquipslotData GetEquipSlotDataByEquipUid(int equipUid)
		{
			foreach (var m in member)
			{
				foreach (var e in m.equipData) if (e.IsSlotEquiped && e.equipUid == equipUid) return e;
			}
			return null;
		}
	}
}
