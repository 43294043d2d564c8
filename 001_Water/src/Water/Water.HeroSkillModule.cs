namespace Water
{
	/// <summary>
	/// The skill side of a hero; HeroSkillJob is the job its skills (and model weapon) follow.
	/// </summary>
	public class HeroSkillModule
	{
		private HeroServerData hsd;

		public HeroSkillModule(HeroServerData hsd)
		{
			this.hsd = hsd;
		}

		public int HeroSkillJob
		{
			get { return hsd._config != null ? hsd._config.Job : 0; }
		}
	}
}
