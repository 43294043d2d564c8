/*
 * Declares GemItemTipsView, which adds no members to what BaseTipsView gives it.
 */
namespace Water
{
	public class GemItemTipsView : BaseTipsView
	{
	}
}
