/*
 * A view with no members of its own beyond BaseView's.
 */
namespace Water
{
	public class OtherPlayerTeamUIView : BaseView
	{
	}
}
