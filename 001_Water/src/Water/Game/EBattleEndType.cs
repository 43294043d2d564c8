namespace Water.Game
{
	/// <summary>
	/// How a battle ended, as handed to BattleEndControl.OnBattleEnd.
	/// </summary>
	public enum EBattleEndType
	{
		eRestart,
	}
}
