/*
 * Declares HallowMoveEnchantSelectListUI, a BaseView subclass that adds no members of its own.
 */
namespace Water
{
	public class HallowMoveEnchantSelectListUI : BaseView
	{
	}
}
