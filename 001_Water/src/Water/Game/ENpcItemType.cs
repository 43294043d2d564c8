/*
 * An enum with one member, Chest, which has the value 0.
 */
namespace Water.Game
{
	public enum ENpcItemType
	{
		Chest,
	}
}
