/*
 * A tips view that adds nothing to BaseTipsView.
 */
namespace Water
{
	public class BagItemTipsView : BaseTipsView
	{
	}
}
