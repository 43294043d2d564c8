namespace Water.BattleEntity
{
	/// <summary>The soldier a wild object spawns.</summary>
	public class SolData
	{
	}
}
