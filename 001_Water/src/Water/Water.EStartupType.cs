/*
 * Startup modes run contiguously from 0 to 8, with eNormal as the zero default.
 */
namespace Water
{
	public enum EStartupType
	{
		eNormal = 0,
		eFroBattle = 1,
		eBattleServer = 2,
		eBattleClient = 3,
		eBattleReplay = 4,
		eBattleWildTest = 5,
		eBattleShakeTest = 6,
		eBattleModel = 7,
		noLogin = 8
	}
}
