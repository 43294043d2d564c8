namespace Water
{
	/// <summary>
	/// Which list of its team a slot is in: the battle members or the substitutes.
	/// </summary>
	public enum SlotType
	{
		Member,
		Substituted
	}
}
