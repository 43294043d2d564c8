namespace Water.Battle
{
	/// <summary>
	/// Switches for battle debugging.
	/// </summary>
	public class BattleDebugContext
	{
		public static readonly BattleDebugContext Inst = new BattleDebugContext();

		/// <summary>Log each battle formula with its result.</summary>
		public bool SHOW_EXPRESSION;
	}
}
