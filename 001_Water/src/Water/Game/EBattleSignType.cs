namespace Water.Game
{
	/// <summary>How a damage number is shown: a plain number, or a property change.</summary>
	public enum EBattleSignType
	{
		Normal,
		Property,
	}
}
