namespace Water
{
	/// <summary>
	/// The id of a Property table row (PropertyData.i_Id), e.g. WaterGameConst.PropIdEquipPos0ValidGemType.
	/// </summary>
	public enum TablePropertyId
	{
	}
}
