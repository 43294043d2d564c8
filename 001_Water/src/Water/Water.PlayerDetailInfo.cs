using System.Collections.Generic;
using Protocol.S2C;

namespace Water
{
	/// <summary>
	/// Another player's team as the detail view shows it, with the heroes, equipment and hallows
	/// its slots name.
	/// </summary>
	public class PlayerDetailInfo : IEquipsContainer
	{
		public Team m_Team;
		public List<EquipsMediator.EquipServerData> _EquipServerDatas = new List<EquipsMediator.EquipServerData>();
		public List<HallowInfoServerData> _HallowServerDatas = new List<HallowInfoServerData>();
		public List<HeroServerData> _HeroServerDatas = new List<HeroServerData>();

		public PlayerDetailInfo(STRUCT_PLAYER_DETAILS details)
		{
			m_Team = new Team(this);
		}

		public HeroServerData GetHero(int uid)
		{
			return _HeroServerDatas.Find(h => h.Uid == uid);
		}

		public EquipsMediator.EquipServerData GetEquipServerDataByUid(int equipUid)
		{
			return _EquipServerDatas.Find(e => e.uid == equipUid);
		}

		public HallowInfoServerData GetHallowServerDataByUid(int uid)
		{
			return _HallowServerDatas.Find(h => h.SrvData.uid == uid);
		}
	}
}
