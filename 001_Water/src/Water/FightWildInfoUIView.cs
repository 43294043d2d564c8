/*
 * A BaseView subclass with an empty body and no members.
 */
namespace Water
{
	public class FightWildInfoUIView : BaseView
	{
	}
}
