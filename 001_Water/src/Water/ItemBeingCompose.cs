/*
 * Declares an item-compose view that adds nothing to BaseView's own behaviour.
 */
namespace Water
{
	public class ItemBeingCompose : BaseView
	{
	}
}
