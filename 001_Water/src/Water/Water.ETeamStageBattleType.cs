/*
 * Two battle types: Normal is 0, the default, and Wild is 1.
 */
namespace Water
{
	public enum ETeamStageBattleType
	{
		Normal = 0,
		Wild = 1
	}
}
