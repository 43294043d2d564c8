/*
 * Map types are numbered 1 to 3, with Common first and Hero last.
 */
namespace Water
{
	public enum MapType
	{
		E_MapType_Common = 1,
		E_MapType_Elite,
		E_MapType_Hero
	}
}
