/*
 * Two value kinds: Point is 1 and ThousandRatio follows as 2.
 */
namespace Water
{
	public enum PropValueType
	{
		Point = 1,
		ThousandRatio
	}
}
