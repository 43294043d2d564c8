namespace Water.Battle
{
	/// <summary>
	/// What asked for a pause.
	/// </summary>
	public enum EPauseTrigger
	{
		Guide,
	}
}
