/*
 * Declares a view type on BaseView; it adds no members.
 */
namespace Water
{
	public class FightWildUIView : BaseView
	{
	}
}
