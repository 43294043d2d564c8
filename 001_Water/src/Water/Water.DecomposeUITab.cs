/*
 * Tab indices run contiguously from 0 to 8, grouped by hero, equip, hallow and then item.
 */
namespace Water
{
	public enum DecomposeUITab
	{
		DecomposeHero = 0,
		RebornHero = 1,
		DecomposeEquip = 2,
		RebornEquip = 3,
		EquipMoveStar = 4,
		DecomposeHallow = 5,
		RebornHallow = 6,
		HallowMoveEnchant = 7,
		DecomposeItem = 8
	}
}
