/*
 * Declares a view type on BaseView with no members of its own.
 */
namespace Water
{
	public class FightDeadView : BaseView
	{
	}
}
