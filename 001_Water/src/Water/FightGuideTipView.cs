/*
 * A BaseView subclass whose body adds no members of its own.
 */
namespace Water
{
	public class FightGuideTipView : BaseView
	{
	}
}
