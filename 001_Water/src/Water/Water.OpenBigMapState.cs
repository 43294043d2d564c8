/*
 * E_ShowHeadStage is 1, so E_None follows as 2 and is not zero.
 */
namespace Water
{
	public enum OpenBigMapState
	{
		E_ShowHeadStage = 1,
		E_None
	}
}
