/*
 * Cut scene codes have gaps: 5 and 7 to 9 have no member.
 */
namespace Water
{
	public enum ECutSceneType
	{
		None = 0,
		BattleStart = 1,
		BattleEnd = 2,
		RefreshMonster = 3,
		ClearMonster = 4,
		ShowMonster = 6,
		BeforeMainMission = 10,
		AfterMainMission = 11
	}
}
