/*
 * Table kinds are numbered from 1: NPC, then MONSTOR, then PARTNER at 3.
 */
namespace Water
{
	public enum ResTableType
	{
		NPC = 1,
		MONSTOR,
		PARTNER
	}
}
