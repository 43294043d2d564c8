/*
 * Nine end states are numbered implicitly from zero, ClearStage at 0 through Guide at 8.
 */
namespace Water
{
	public enum BattleEndStateType
	{
		ClearStage,
		ObtainMaterials,
		DailyCoppyCompleted,
		ShenMoCompleted,
		ChallengeBossCompleted,
		RandomBossCompleted,
		ArenaCompleted,
		TeamBattle,
		Guide
	}
}
