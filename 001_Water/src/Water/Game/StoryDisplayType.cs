/*
 * An enum with one member, CutScene, which has the value 0.
 */
namespace Water.Game
{
	public enum StoryDisplayType
	{
		CutScene,
	}
}
