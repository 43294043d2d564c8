namespace Water
{
	public class NoticePopBaseWinCom : BaseView
	{
	}
}
