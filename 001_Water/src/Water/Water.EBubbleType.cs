/*
 * Bubble owner kinds run from 0 to 3, with Player as the zero default.
 */
namespace Water
{
	public enum EBubbleType
	{
		Player = 0,
		Npc = 1,
		Monster = 2,
		TeamMate = 3
	}
}
