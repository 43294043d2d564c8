/*
 * Wait conditions are numbered from 1, so SolAddFinished is 9.
 */
namespace Water
{
	public enum BattleGuideWaitType
	{
		ClickSkill = 1,
		WaveStart,
		WaveAddFinished,
		MoveSoldier,
		WaitForTime,
		BossSkillEnd,
		BossSkillStart,
		TrapTriggered,
		SolAddFinished
	}
}
