/// <summary>
/// Four kinds of soldier, Hero, Monster, NPC and Trap, numbered 0 to 3.
/// </summary>
public enum ESoldierType
{
	Hero,
	Monster,
	NPC,
	Trap,
}
