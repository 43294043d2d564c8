/*
 * Two equip types: Suits is 1, so Accessory is 2.
 */
namespace Water
{
	public enum EquipType
	{
		Suits = 1,
		Accessory
	}
}
