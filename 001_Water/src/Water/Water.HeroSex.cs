/*
 * Sex codes are None 0, Man 1 and Woman 2, so the default is None.
 */
namespace Water
{
	public enum HeroSex
	{
		None = 0,
		Man = 1,
		Woman = 2
	}
}
