/*
 * Declares HallowUpgradeEndShowUIView, a BaseView subclass that adds no members of its own.
 */
namespace Water
{
	public class HallowUpgradeEndShowUIView : BaseView
	{
	}
}
