/*
 * A view type that only inherits BaseView, adding no members.
 */
namespace Water
{
	public class WaitingForLoadView : BaseView
	{
	}
}
