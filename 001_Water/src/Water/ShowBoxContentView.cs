/*
 * A view type that adds no members of its own to BaseView.
 */
namespace Water
{
	public class ShowBoxContentView : BaseView
	{
	}
}
