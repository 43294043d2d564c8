/*
 * Declares GetItemInfoUIView, a BaseView subclass that adds no members of its own.
 */
namespace Water
{
	public class GetItemInfoUIView : BaseView
	{
	}
}
