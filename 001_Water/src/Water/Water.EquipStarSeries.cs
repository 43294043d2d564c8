/*
 * Star series run from 0 to 6, with White as zero and Gold at 6.
 */
namespace Water
{
	public enum EquipStarSeries
	{
		White = 0,
		Green = 1,
		Blue = 2,
		Purple = 3,
		Orange = 4,
		Red = 5,
		Gold = 6
	}
}
