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
			foreach (var e in msg.equips)
			{
				var equipSlot = slot.GetEquipByIndex(e.pos);
				if (equipSlot != null) equipSlot.UpdateEquipSlot(e);
			}
			slot.hallowData.Update(msg.hallow_uid, msg.hero_uid, msg.idx);
			if (detail != null) slot.hallowData.HallowData = detail.GetHallowServerDataByUid(msg.hallow_uid);
			return team;
		}
	}
}
