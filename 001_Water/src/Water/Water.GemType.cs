/*
 * Two gem kinds, attack 1 and defence 2, leave zero unnamed.
 */
namespace Water
{
	public enum GemType
	{
		attack = 1,
		defence
	}
}
