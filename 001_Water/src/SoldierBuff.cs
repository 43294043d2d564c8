using BehaviorDesigner.Runtime;

/// <summary>
/// A buff on a soldier, with the tree that runs it.
/// </summary>
public class SoldierBuff
{
	public int buffId;
	public int buffType;
	public int buffSubType;
	public int isDebuffs;
	public BehaviorTree bt;
}
