/*
 * A BaseView subclass with an empty body and no members.
 */
namespace Water
{
	public class FightPVPRankView : BaseView
	{
	}
}
