/*
 * A view type that declares nothing of its own over BaseView.
 */
namespace Water
{
	public class ChangePartnerUIView : BaseView
	{
	}
}
