/*
 * Two portrait kinds: ori is the zero default and adv is 1.
 */
namespace Water
{
	public enum HeroPortraitActiveKind
	{
		ori = 0,
		adv = 1
	}
}
