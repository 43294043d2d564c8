namespace Protocol
{
	/// <summary>
	/// Battle sync commands of effect tasks, clear of the other command numbers.
	/// </summary>
	public enum BattleMultiUpdateCommend
	{
		ModelFade = 121,
		ConstVelocity = 122,
	}
}
