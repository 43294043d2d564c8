using System.Collections.Generic;
using Protocol.S2C;
using Water.Config;

namespace Water
{
	/// <summary>
	/// One of the role's heroes, as the server last sent it (SC_HERO_INFO_ADD_UPDATE).
	/// </summary>
	public class HeroServerData : BaseServerData
	{
		public SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO serverData;
		public HeroData _config;
		public HeroSkillModule skillModule;
		private TreasureModule _treasureModule;

		/// <summary>
		/// The hero's treasure, made when first reached (its coats come from the talisman tables).
		/// </summary>
		public TreasureModule treasureModule
		{
			get
			{
				if (_treasureModule == null) _treasureModule = new TreasureModule(this);
				return _treasureModule;
			}
		}

		public HeroServerData(SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO info)
		{
			skillModule = new HeroSkillModule(this);
			UpdateServerData(info);
		}

		public int Uid
		{
			get { return serverData.uid; }
		}

		public int id
		{
			get { return serverData.id; }
		}

		public int adv
		{
			get { return serverData.adv; }
		}

		public int lv
		{
			get { return serverData.lv; }
		}

		public int star
		{
			get { return serverData.star; }
		}

		public int Color
		{
			get { return _config != null ? _config.Color : 0; }
		}

		public void UpdateServerData(SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO info)
		{
			serverData = info;
			_config = HeroData.GetData((uint)info.id);
		}

		/// <summary>
		/// The hero's name, with the advance after it once there is one (as the treasure's name).
		/// </summary>
		public string NameWithAdv
		{
			get
			{
				string name = _config != null ? _config.Name : string.Empty;
				return adv > 0 ? string.Format("{0}+{1}", name, adv) : name;
			}
		}

		/// <summary>
		/// The hero's level against the role's, which caps it.
		/// </summary>
		public string lvWithRoleLv
		{
			get { return string.Format("{0}/{1}", lv, Role.Instance.baseInfo.level); }
		}

		public float attack { get { return GetStat(adv, "Att", "Att"); } }
		public float defence { get { return GetStat(adv, "PDef", "Pdef"); } }
		public float magicDefence { get { return GetStat(adv, "MDef", "Mdef"); } }
		public float health { get { return GetStat(adv, "Hp", "Hp"); } }
		public float nextAttack { get { return GetStat(adv + 1, "Att", "Att"); } }
		public float nextDefence { get { return GetStat(adv + 1, "PDef", "Pdef"); } }
		public float nextMagicDefence { get { return GetStat(adv + 1, "MDef", "Mdef"); } }
		public float nextHealth { get { return GetStat(adv + 1, "Hp", "Hp"); } }

		/// <summary>
		/// A stat at the hero's level for an advance: the hero row's Base_ value plus, for each level,
		/// the growth of the advance row (Adv_Id = advance) whose growth coefficient (its ...Var)
		/// picks the set: 0 the unnumbered Adv_ column, 1 to 16 the numbered ones.
		/// </summary>
		private float GetStat(int adv_, string stat, string unnumbered)
		{
			if (_config == null) return 0;
			float value = System.Convert.ToSingle(typeof(HeroData).GetField("Base_" + stat).GetValue(_config));
			AdvanceData row = AdvanceData.GetData((uint)adv_);
			if (row == null) return value;
			int coefficient = (int)typeof(AdvanceData).GetField(stat + "Var").GetValue(row);
			System.Reflection.FieldInfo grow = typeof(AdvanceData).GetField(coefficient == 0 ? "Adv_" + unnumbered : "Adv_" + stat + coefficient);
			return grow == null ? value : value + (float)grow.GetValue(row) * lv;
		}

		/// <summary>
		/// The hero row's talents (Talent1 to Talent16) in order; talent i + 1 opens at advance i + 1.
		/// </summary>
		public List<HeroTalent> Talents
		{
			get
			{
				List<HeroTalent> talents = new List<HeroTalent>();
				for (int i = 1; _config != null && i <= 16; i++)
				{
					int skillId = (int)typeof(HeroData).GetField("Talent" + i).GetValue(_config);
					if (skillId == 0) break;
					talents.Add(new HeroTalent(skillId));
				}
				return talents;
			}
		}

		/// <summary>
		/// The cost of the next advance: the row of the hero's cost group (the hero row's AdvanceCost)
		/// for advance + 1; null when there is none.
		/// </summary>
		public AdvanceCostData advanceCost
		{
			get
			{
				if (_config == null) return null;
				foreach (AdvanceCostData row in AdvanceCostData.Load().Values)
				{
					if (row.CostId == _config.AdvanceCost && row.Level == adv + 1) return row;
				}
				return null;
			}
		}
	}
}
