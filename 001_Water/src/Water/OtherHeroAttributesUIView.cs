/*
 * A view with an empty body; BaseView supplies everything it does.
 */
namespace Water
{
	public class OtherHeroAttributesUIView : BaseView
	{
	}
}
