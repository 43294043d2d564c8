/*
 * Side values are self 1 and other 2, with team entries at 101 and 102.
 */
namespace Water
{
	public enum BattleSide
	{
		E_BS_SELF = 1,
		E_BS_OTHER = 2,
		E_BS_TRAP_TEAM = 101,
		E_BS_PVP_TEAM = 102
	}
}
