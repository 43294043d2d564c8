namespace Water.Game
{
	/// <summary>What sets a stage event off.</summary>
	public enum EEventSource
	{
		eBattleStart,
		eWaveStart,
		eWaveEnd,
	}
}
