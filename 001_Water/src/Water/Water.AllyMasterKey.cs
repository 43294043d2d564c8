/*
 * Keys are numbered from 1001, so UpStar is 1002 and Advance is 1003.
 */
namespace Water
{
	public enum AllyMasterKey
	{
		Level = 1001,
		UpStar,
		Advance
	}
}
