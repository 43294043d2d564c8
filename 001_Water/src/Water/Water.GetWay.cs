/*
 * Acquisition ways are numbered from 1: shop, then stage, then function at 3.
 */
namespace Water
{
	public enum GetWay
	{
		ShopGetWay = 1,
		StageGetWay,
		FunctionGetWay
	}
}
