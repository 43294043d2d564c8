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
		/// <summary>
		/// Each slot's hero properties and combat points, by slot index.
		/// </summary>
		public Dictionary<int, List<PropVO>> _HeroProps = new Dictionary<int, List<PropVO>>();
		public Dictionary<int, long> _HeroCombatPoints = new Dictionary<int, long>();

		private STRUCT_PLAYER_DETAILS details;

		/// <summary>
		/// Heroes, equipment and hallows first, then the slots that name them.
		/// </summary>
		public PlayerDetailInfo(STRUCT_PLAYER_DETAILS details)
		{
			this.details = details;
			m_Team = new Team(this);
			CheckPartnerHeros();
			CheckPartnerEquips();
			CheckPartnerHallows();
			foreach (var slot in details.slots)
			{
				m_Team.TeamUpdate(m_Team, slot, this);
			}
			foreach (var hp in details.hero_props)
			{
				var props = new List<PropVO>();
				foreach (var p in hp.props)
				{
					props.Add(new PropVO(p.type, p.value));
				}
				_HeroProps[hp.idx] = props;
				_HeroCombatPoints[hp.idx] = hp.combat_pt;
			}
		}

		public string Name
		{
			get { return details.name; }
		}

		public int RoleID
		{
			get { return details.role_id; }
		}

		/// <summary>
		/// The sum of the slots' combat points.
		/// </summary>
		public long TeamGS
		{
			get
			{
				long gs = 0;
				foreach (var v in _HeroCombatPoints.Values) gs += v;
				return gs;
			}
		}

		/// <summary>
		/// Makes a hero of each the details list that is not made yet.
		/// </summary>
		public void CheckPartnerHeros()
		{
			foreach (var info in details.heroes)
			{
				if (GetHero(info.uid) == null) _HeroServerDatas.Add(new HeroServerData(info));
			}
		}

		public void CheckPartnerEquips()
		{
			foreach (var info in details.equips)
			{
				if (GetEquipServerDataByUid(info.uid) == null) _EquipServerDatas.Add(new EquipsMediator.EquipServerData(info));
			}
		}

		public void CheckPartnerHallows()
		{
			foreach (var info in details.hallows)
			{
				if (GetHallowServerDataByUid(info.uid) == null) _HallowServerDatas.Add(new HallowInfoServerData(info));
			}
		}

		/// <summary>
		/// The value of one property of a slot's hero, 0 when the details do not give it.
		/// </summary>
		public int GetPropByHeroIndexAndPropType(int index, EPropertyType type)
		{
			List<PropVO> props;
			if (!_HeroProps.TryGetValue(index, out props)) return 0;
			var prop = props.Find(p => p.propType == type);
			return prop != null ? (int)prop.PropValue : 0;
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

		public long GetHeroCombatPointBySlotIndex(int index)
		{
			long cp;
			_HeroCombatPoints.TryGetValue(index, out cp);
			return cp;
		}
	}
}
