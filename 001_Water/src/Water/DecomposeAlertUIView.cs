/*
 * Declares a view type deriving from BaseView, adding no members.
 */
namespace Water
{
	public class DecomposeAlertUIView : BaseView
	{
	}
}
