/*
 * Declares a move-star confirm view with no members beyond BaseView's.
 */
namespace Water
{
	public class MoveStarConfirmUIView : BaseView
	{
	}
}
