/*
 * A view type with no members beyond those it inherits from BaseView.
 */
namespace Water
{
	public class ChangeHallowListUIView : BaseView
	{
	}
}
