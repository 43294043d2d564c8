/*
 * Declares an item-use view that adds no members to BaseView.
 */
namespace Water
{
	public class ItemUseView : BaseView
	{
	}
}
