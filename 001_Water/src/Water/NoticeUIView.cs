/*
 * A view adding nothing to BaseView; all its behaviour is inherited.
 */
namespace Water
{
	public class NoticeUIView : BaseView
	{
	}
}
