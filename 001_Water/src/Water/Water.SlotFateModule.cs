namespace Water
{
	/// <summary>
	/// The fates of a team slot's hero.
	/// </summary>
	public class SlotFateModule
	{
		public TeamSlotSeverData tssd;

		public SlotFateModule(TeamSlotSeverData tssd)
		{
			this.tssd = tssd;
		}
	}
}
