/*
 * Job codes run from 0 to 4, and Change takes the zero default.
 */
namespace Water
{
	public enum HeroJob
	{
		Change = 0,
		Defense = 1,
		PhysicalAttack = 2,
		MagicAttack = 3,
		Assist = 4
	}
}
