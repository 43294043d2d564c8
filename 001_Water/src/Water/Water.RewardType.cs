/*
 * Reward kinds are numbered implicitly from 1 to 12, from role_exp to equip_dust.
 */
namespace Water
{
	public enum RewardType
	{
		role_exp = 1,
		gold,
		diamond,
		items,
		heroes,
		equips,
		stamina,
		energy,
		gems,
		tals,
		soul,
		equip_dust
	}
}
