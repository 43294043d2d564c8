/*
 * Scene codes leave the value 2 unassigned, and E_NONE is the zero default.
 */
namespace Water
{
	public enum GameScene
	{
		E_NONE = 0,
		E_MAINCITY = 1,
		E_BATTLE = 3,
		E_TRAVEL = 4,
		E_NIUDAN = 5,
		E_SCRIPT = 6
	}
}
