/*
 * Declares a login CDK view whose behaviour comes entirely from BaseView.
 */
namespace Water
{
	public class LoginCDKUIView : BaseView
	{
	}
}
