/*
 * A view that declares no members and behaves exactly as BaseView.
 */
namespace Water
{
	public class NoticePopUIView : BaseView
	{
	}
}
