/*
 * Keep types run from 0 to 3, and None is the default zero value.
 */
namespace Water
{
	public enum ECutSceneKeepType
	{
		None = 0,
		Hero = 1,
		Boss = 2,
		NormalMonster = 3
	}
}
