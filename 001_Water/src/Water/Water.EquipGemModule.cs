namespace Water
{
	/// <summary>
	/// The gem positions of one equipment position of a team slot.
	/// </summary>
	public class EquipGemModule
	{
		private TeamSlotSeverData.EquipslotData equipSlot;

		public EquipGemModule(TeamSlotSeverData.EquipslotData equipSlot)
		{
			this.equipSlot = equipSlot;
		}
	}
}
