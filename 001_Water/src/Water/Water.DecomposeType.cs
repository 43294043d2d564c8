/*
 * Decompose targets are numbered from 1: Hero 1, Equip 2 and Item 3.
 */
namespace Water
{
	public enum DecomposeType
	{
		Hero = 1,
		Equip,
		Item
	}
}
