namespace Water
{
	/// <summary>
	/// The resources the role holds as counters rather than as bag items, by item id. 20010001 is gold,
	/// as the coat costs name it; the others follow it in the order STRUCT_REWARD carries them.
	/// </summary>
	public enum SpecialItemID
	{
		GOLD = 20010001,
		DIAMOND,
		STAMINA,
		ENERGY
	}
}
