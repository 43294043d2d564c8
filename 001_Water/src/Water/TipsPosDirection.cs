namespace Water
{
	/// <summary>
	/// The side of the pressed object a tips view opens on.
	/// </summary>
	public enum TipsPosDirection
	{
		left,
	}
}
