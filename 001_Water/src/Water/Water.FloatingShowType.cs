/*
 * Floating display kinds have explicit values 0 to 5, with PopMessage as the default.
 */
namespace Water
{
	public enum FloatingShowType
	{
		PopMessage = 0,
		PopRes = 1,
		MerryGoRound = 2,
		PropChange = 3,
		BraodCast = 4,
		MissionComplete = 5
	}
}
