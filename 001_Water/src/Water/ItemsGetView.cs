/*
 * Declares an items-get view with nothing beyond what BaseView provides.
 */
namespace Water
{
	public class ItemsGetView : BaseView
	{
	}
}
