/*
 * A single requirement kind, Function_UnLock, set to 1.
 */
namespace Water
{
	public enum ItemUseReq
	{
		Function_UnLock = 1
	}
}
