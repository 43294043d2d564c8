/*
 * Two hardness levels, Normal 1 and Elite 2, leave the default zero unnamed.
 */
namespace Water
{
	public enum EBattleStageHardness
	{
		Normal = 1,
		Elite = 2
	}
}
