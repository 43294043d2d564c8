/*
 * A second view type deriving from BaseView, with nothing of its own.
 */
namespace Water
{
	public class WaittingForServerUIView : BaseView
	{
	}
}
