/*
 * A view that declares nothing; it behaves exactly as BaseView does.
 */
namespace Water
{
	public class PartnerAttributes : BaseView
	{
	}
}
