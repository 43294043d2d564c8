/*
 * Race codes run from 0 to 4, and ALL takes the zero value.
 */
namespace Water
{
	public enum HeroRace
	{
		ALL = 0,
		Human = 1,
		God = 2,
		Monster = 3,
		Beast = 4
	}
}
