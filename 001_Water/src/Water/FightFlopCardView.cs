/*
 * Declares a view type deriving from BaseView with no members.
 */
namespace Water
{
	public class FightFlopCardView : BaseView
	{
	}
}
