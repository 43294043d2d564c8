/*
 * A BaseView subclass whose body declares no members of its own.
 */
namespace Water
{
	public class GMView : BaseView
	{
	}
}
