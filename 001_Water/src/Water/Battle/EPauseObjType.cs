namespace Water.Battle
{
	/// <summary>
	/// What a recorded pause stopped.
	/// </summary>
	public enum EPauseObjType
	{
		Time,
		Soldier,
		Effect,
		BT,
	}
}
