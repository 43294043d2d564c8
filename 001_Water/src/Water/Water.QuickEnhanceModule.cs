namespace Water
{
	/// <summary>
	/// The quick enhance of a team slot's equipment.
	/// </summary>
	public class QuickEnhanceModule
	{
		public TeamSlotSeverData tssd;

		public QuickEnhanceModule(TeamSlotSeverData tssd)
		{
			this.tssd = tssd;
		}
	}
}
