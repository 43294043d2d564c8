/*
 * A BaseView subclass whose body declares no members here.
 */
namespace Water
{
	public class EquipmentsUIView : BaseView
	{
	}
}
