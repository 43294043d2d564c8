/*
 * Handling codes are explicit from 0 to 3, with None as the zero default.
 */
namespace Water
{
	public enum DisconnectType
	{
		None = 0,
		Retry = 1,
		BackCity = 2,
		BackLoginAndRetry = 3
	}
}
