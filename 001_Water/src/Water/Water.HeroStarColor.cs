/*
 * Star colors run from 0 to 5, with Green as zero up to Golden.
 */
namespace Water
{
	public enum HeroStarColor
	{
		Green = 0,
		Blue = 1,
		Purple = 2,
		Orange = 3,
		Red = 4,
		Golden = 5
	}
}
