/*
 * Two compose kinds: compose is 1 and upgrade follows as 2.
 */
namespace Water
{
	public enum GemComposeType
	{
		compose = 1,
		upgrade
	}
}
