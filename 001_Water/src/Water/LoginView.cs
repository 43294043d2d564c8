/*
 * Declares a login view that adds nothing to what BaseView provides.
 */
namespace Water
{
	public class LoginView : BaseView
	{
	}
}
