/*
 * A view with an empty body, behaving exactly as BaseView does.
 */
namespace Water
{
	public class RegisterView : BaseView
	{
	}
}
