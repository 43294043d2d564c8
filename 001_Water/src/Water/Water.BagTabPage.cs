/*
 * Tab pages have explicit numbers, and the values jump from Gem at 4 to Others at 9.
 */
namespace Water
{
	public enum BagTabPage
	{
		UnInBag = 0,
		Consume = 1,
		Material = 2,
		Piece = 3,
		Gem = 4,
		Others = 9
	}
}
