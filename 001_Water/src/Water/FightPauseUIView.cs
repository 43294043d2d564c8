/*
 * Declares a view type deriving from BaseView, with no members.
 */
namespace Water
{
	public class FightPauseUIView : BaseView
	{
	}
}
