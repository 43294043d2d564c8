/*
 * Every effect code is explicit and listed out of numeric order, and the members fall in the 101
 * to 127 and 201 to 205 ranges, with UnEffect as zero.
 */
namespace Water
{
	public enum ItemUseEffectType
	{
		UnEffect = 0,
		GetDiamond = 101,
		GetItemBox = 102,
		UseGet_GOlD = 103,
		UseGet_STAMINA = 104,
		UseGet_ENERGY = 105,
		UseGet_EXP = 106,
		UseGet_SOUL = 107,
		UseGet_DUST = 108,
		UseGet_PARTNER_EXP = 109,
		UseGet_TRAVEL_COIN = 110,
		UseGet_ARENA_COIN = 111,
		UseGet_DAILY_POINT = 112,
		UseGet_HALLOW_DUST = 113,
		UseGet_SELECT_REWARD = 122,
		CoatExp = 114,
		ComposeItem = 201,
		IsHeroDebris = 202,
		IsEquipDebris = 203,
		IsAccessoryDebris = 204,
		IsHallowDebris = 205,
		CardTypeItem = 126,
		WorldTreeFruit = 127
	}
}
