/*
 * The enum is stored as uint, and its members count from 1, so accessory is 3.
 */
namespace Water
{
	public enum FateKind : uint
	{
		equip = 1,
		hero,
		accessory
	}
}
