namespace Water
{
	/// <summary>
	/// A hero the partner change list offers, and whether it is in the team already.
	/// </summary>
	public class ChangePartnerListInfo
	{
		public HeroServerData hero;
		public bool isInline;

		public ChangePartnerListInfo(HeroServerData hero, bool isInline)
		{
			this.hero = hero;
			this.isInline = isInline;
		}
	}
}
