/*
 * Monster kinds have gaps, since the values 3 and 4 have no member.
 */
namespace Water
{
	public enum MonsterType
	{
		Normal = 0,
		Boss = 1,
		Elite = 2,
		Summon = 5,
		Tower = 6
	}
}
