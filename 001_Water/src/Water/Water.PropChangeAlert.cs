/*
 * Show is 1 and UnShow is 0, so the default value is UnShow.
 */
namespace Water
{
	public enum PropChangeAlert
	{
		Show = 1,
		UnShow = 0
	}
}
