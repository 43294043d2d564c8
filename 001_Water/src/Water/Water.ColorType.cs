/*
 * Colors are numbered upward from WHITE at 1, so RED is 6.
 */
namespace Water
{
	public enum ColorType
	{
		WHITE = 1,
		GREEN,
		BLUE,
		PURPLE,
		ORANGE,
		RED
	}
}
