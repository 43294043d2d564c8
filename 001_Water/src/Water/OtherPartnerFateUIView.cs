/*
 * A view adding no members; its behaviour is BaseView's, unchanged.
 */
namespace Water
{
	public class OtherPartnerFateUIView : BaseView
	{
	}
}
