/*
 * A view class that adds nothing to BaseView.
 */
namespace Water
{
	public class AutoStarUpUIView : BaseView
	{
	}
}
