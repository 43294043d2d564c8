/*
 * Job types run from 0 to 4, and UnKnown takes the zero default.
 */
namespace Water
{
	public enum JobType
	{
		UnKnown = 0,
		Tank = 1,
		DPS = 2,
		Spellcaster = 3,
		Healer = 4
	}
}
