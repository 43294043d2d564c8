/*
 * Declares the main UI view with no members beyond BaseView's.
 */
namespace Water
{
	public class MainUIView : BaseView
	{
	}
}
