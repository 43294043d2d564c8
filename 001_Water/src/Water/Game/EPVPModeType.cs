/*
 * An enum whose single member, Defense, has the value 0.
 */
namespace Water.Game
{
	public enum EPVPModeType
	{
		Defense,
	}
}
