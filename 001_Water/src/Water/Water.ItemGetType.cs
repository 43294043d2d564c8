/*
 * Two ways to get an item: Compose is 1 and Directory is 2.
 */
namespace Water
{
	public enum ItemGetType
	{
		Compose = 1,
		Directory = 2
	}
}
