/*
 * A view with no members of its own beyond BaseView's behaviour.
 */
namespace Water
{
	public class OtherEquipmentsUIView : BaseView
	{
	}
}
