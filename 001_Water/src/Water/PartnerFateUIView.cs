/*
 * A view adding no members to BaseView; its behaviour is inherited.
 */
namespace Water
{
	public class PartnerFateUIView : BaseView
	{
	}
}
