/*
 * A tips view with an empty body; BaseTipsView supplies all its behaviour.
 */
namespace Water
{
	public class RewardContentBaseTipsView : BaseTipsView
	{
	}
}
