namespace Water
{
	/// <summary>
	/// The id of a Property table row (PropertyData.i_Id), e.g. WaterGameConst.PropIdEquipPos0ValidGemType.
	/// </summary>
	public enum TablePropertyId
	{
		/// <summary>How near a city NPC the player comes before it turns to them; its row id is not known here.</summary>
		Map_Npc_Role_Gap,
	}
}
