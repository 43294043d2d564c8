namespace Water
{
	/// <summary>The VIP notice (VipAlert): the message box on its own layout.</summary>
	public class VipAlertView : NoticePopBaseWinCom
	{
	}
}
