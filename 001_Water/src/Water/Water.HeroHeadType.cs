/*
 * Two head types: Normal is the zero default and Wild is 1.
 */
namespace Water
{
	public enum HeroHeadType
	{
		Normal = 0,
		Wild = 1
	}
}
