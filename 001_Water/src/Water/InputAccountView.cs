/*
 * Declares an input-account view with no members beyond what BaseView provides.
 */
namespace Water
{
	public class InputAccountView : BaseView
	{
	}
}
