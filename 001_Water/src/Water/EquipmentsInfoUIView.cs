/*
 * Declares a view type on BaseView that adds no fields.
 */
namespace Water
{
	public class EquipmentsInfoUIView : BaseView
	{
	}
}
