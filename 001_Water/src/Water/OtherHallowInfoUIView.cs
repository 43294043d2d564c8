/*
 * A view that declares nothing, so it behaves exactly as BaseView.
 */
namespace Water
{
	public class OtherHallowInfoUIView : BaseView
	{
	}
}
