/*
 * There are two head kinds, and Player is 0, so it is the default.
 */
namespace Water
{
	public enum EHeadType
	{
		Player = 0,
		Npc = 1
	}
}
