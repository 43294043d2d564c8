/*
 * A view that declares nothing and behaves exactly as BaseView.
 */
namespace Water
{
	public class PartnerGemUIViews : BaseView
	{
	}
}
