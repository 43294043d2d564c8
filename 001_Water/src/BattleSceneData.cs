using Water;

/// <summary>
/// What the running battle is: its stage and kind.
/// </summary>
public class BattleSceneData
{
	public int StageId;
	public BattleType BattleType;
}
