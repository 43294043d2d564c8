/*
 * Box states are numbered 1 to 3 in declaration order, and zero is unnamed.
 */
namespace Water
{
	public enum MapStarBoxState
	{
		E_StarBox_NotReady = 1,
		E_StarBox_ReadyToOpen,
		E_StarBox_Opened
	}
}
