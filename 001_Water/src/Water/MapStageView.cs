/*
 * Declares a map stage view that adds nothing to BaseView.
 */
namespace Water
{
	public class MapStageView : BaseView
	{
	}
}
