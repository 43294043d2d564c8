namespace Water.Battle
{
	/// <summary>
	/// Battle sync commands of the battle's own operations, clear of the other command numbers.
	/// </summary>
	public enum EBattleOperate
	{
		eOperate_ChangeStageEvt = 131,
	}
}
