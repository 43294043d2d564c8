namespace Water.Game
{
	/// <summary>
	/// Kinds of dropped gold. A drop table's entry i stands for kind i+1; 0 is no drop.
	/// </summary>
	public enum GoldType
	{
		None = 0,
	}
}
