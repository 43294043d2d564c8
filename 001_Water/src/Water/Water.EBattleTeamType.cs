/*
 * Team types run from 0 to 2, so a default value reads as Normal.
 */
namespace Water
{
	public enum EBattleTeamType
	{
		Normal = 0,
		Wild = 1,
		Arena = 2
	}
}
