namespace Water.Game.Util
{
	/// <summary>
	/// The clock a TimeCheckVo counts on.
	/// </summary>
	public enum TimeCheckType
	{
		/// <summary>Game time, slowed or sped up with Time.timeScale.</summary>
		Scale = 0,
		/// <summary>Real time, whatever the time scale.</summary>
		Real = 1
	}
}
