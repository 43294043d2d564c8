namespace Water
{
	/// <summary>
	/// The equipment masters of a team slot.
	/// </summary>
	public class EquipMasterModule
	{
		public TeamSlotSeverData tssd;

		public EquipMasterModule(TeamSlotSeverData tssd)
		{
			this.tssd = tssd;
		}

		/// <summary>
		/// The masters the config tables hold: strengthen (StrMaster) and gem (GemMaster).
		/// </summary>
		public enum MasterType
		{
			Str,
			Gem
		}
	}
}
