/*
 * Declares an item-sell view whose behaviour comes entirely from BaseView.
 */
namespace Water
{
	public class ItemSellCom : BaseView
	{
	}
}
