/*
 * Three death kinds are numbered implicitly 0, 1 and 2 in declaration order.
 */
namespace Water
{
	public enum DeathType
	{
		E_DT_NO_FLY,
		E_DT_FLY,
		E_DT_ENTER_TOWER
	}
}
