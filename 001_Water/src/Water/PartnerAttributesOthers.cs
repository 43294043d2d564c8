/*
 * A view with an empty body, so BaseView supplies all behaviour.
 */
namespace Water
{
	public class PartnerAttributesOthers : BaseView
	{
	}
}
