/*
 * Master states run from 0 to 3, and inactivated is the zero default.
 */
namespace Water
{
	public enum MasterState
	{
		inactivated = 0,
		activated = 1,
		maxmum = 2,
		versionMax = 3
	}
}
