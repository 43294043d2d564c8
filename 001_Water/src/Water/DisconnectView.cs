/*
 * A BaseView subclass whose body declares nothing of its own.
 */
namespace Water
{
	public class DisconnectView : BaseView
	{
	}
}
