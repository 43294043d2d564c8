/*
 * Battle types use explicit codes that are not contiguous: 2, 12 and 13 have no member, and
 * E_SkillPlayGround is 20 even though it is listed after 99.
 */
namespace Water
{
	public enum BattleType
	{
		BattleTypePVE = 1,
		BattleTypeGuard = 3,
		BattleTypeEscort = 4,
		BattleTypeChase = 5,
		BattleTypeParkour = 6,
		BattleTypeTowerDefense = 7,
		BattleTypeKillCount = 8,
		BattleTypeTimeLimit = 9,
		BattleTypeAutoPVP = 10,
		BattleTypeHalfAutoPVP = 11,
		BattleTypePVP = 14,
		BattleTypeWild = 15,
		BattleTypeGuide = 99,
		E_SkillPlayGround = 20
	}
}
