/// <summary>
/// Kind of synced battle object that a NetworkLinkEntry is created for.
/// </summary>
public enum NetworkLinkType
{
	Soldier,
	Npc,
	Effect,
}
