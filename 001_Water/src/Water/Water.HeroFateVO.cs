using Water.Config;

namespace Water
{
	/// <summary>
	/// A fate row of a team hero, and whether the team fulfils it.
	/// </summary>
	public class HeroFateVO
	{
		public FateData config;
		public TeamSlotSeverData tssd;

		public HeroFateVO(FateData config, TeamSlotSeverData tssd)
		{
			this.config = config;
			this.tssd = tssd;
		}

		/// <summary>
		/// Every mate the row names (MateId_1 to MateId_4, 0 is none) is there: a hero mate
		/// (MateType hero) in the team, an equipment mate worn on the slot of the fate's hero.
		/// </summary>
		public bool IsActive
		{
			get
			{
				foreach (int mate in new int[] { config.MateId_1, config.MateId_2, config.MateId_3, config.MateId_4 })
				{
					if (mate == 0) continue;
					if (config.MateType == (int)FateKind.hero ? tssd.team.getTeamMemberByHeroId(mate) == null : !tssd.HasEquipId(mate)) return false;
				}
				return true;
			}
		}
	}
}
