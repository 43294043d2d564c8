/*
 * A view adding nothing to BaseView, so it behaves as BaseView.
 */
namespace Water
{
	public class PropChangeViewUIView : BaseView
	{
	}
}
