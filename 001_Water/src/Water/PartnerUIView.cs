/*
 * A view with an empty body; all its behaviour is BaseView's.
 */
namespace Water
{
	public class PartnerUIView : BaseView
	{
	}
}
