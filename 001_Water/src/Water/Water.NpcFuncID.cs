/*
 * Function codes run from 0 to 5, with eNone as the zero default.
 */
namespace Water
{
	public enum NpcFuncID
	{
		eNone = 0,
		eOpenMap = 1,
		eCollect = 2,
		eDonate = 3,
		eOpenPanel = 4,
		eDailyLogue = 5
	}
}
