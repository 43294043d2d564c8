/*
 * Two hero types, Role 1 and Partner 2, leave zero unnamed.
 */
namespace Water
{
	public enum HeroType
	{
		Role = 1,
		Partner = 2
	}
}
