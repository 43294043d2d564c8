namespace Water
{
	/// <summary>
	/// A slot of a team, holding one hero.
	/// </summary>
	public class BaseSlotServerData : BaseServerData
	{
		public int index;
		public Team team;
		public int uid;
		public HeroServerData heroData;

		public BaseSlotServerData()
		{
		}

		public BaseSlotServerData(int index)
		{
			this.index = index;
		}

		/// <summary>
		/// The hero id of the slot's hero, 0 when empty.
		/// </summary>
		public int Id
		{
			get { return heroData != null ? heroData.id : 0; }
		}

		public bool IsSlotInline
		{
			get { return heroData != null; }
		}

		private int teamId;

		public virtual void SetTeamSlotData(int teamId, int index)
		{
			this.teamId = teamId;
			this.index = index;
		}

		/// <summary>
		/// Whether the last hero set into the slot replaced another.
		/// </summary>
		public bool hasSlotHeroSwapped { get; private set; }

		/// <summary>
		/// Heroes of table type 1 are the role itself.
		/// </summary>
		public bool IsRole
		{
			get { return heroData != null && heroData._config != null && heroData._config.Type == 1; }
		}

		public string ModelName
		{
			get
			{
				if (heroData == null || heroData._config == null) return string.Empty;
				return WaterGameConst.GetHeroJobUrl(heroData._config.ModelId, heroData.skillModule.HeroSkillJob);
			}
		}

		internal void SetHero(int uid, HeroServerData hsd)
		{
			hasSlotHeroSwapped = this.uid != 0 && this.uid != uid;
			this.uid = uid;
			heroData = hsd;
		}
	}
}
