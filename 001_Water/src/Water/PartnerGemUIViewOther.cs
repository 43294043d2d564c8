/*
 * A view with no members of its own; BaseView does everything.
 */
namespace Water
{
	public class PartnerGemUIViewOther : BaseView
	{
	}
}
