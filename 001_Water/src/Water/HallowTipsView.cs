/*
 * Declares HallowTipsView, which adds no members to what BaseTipsView gives it.
 */
namespace Water
{
	public class HallowTipsView : BaseTipsView
	{
	}
}
