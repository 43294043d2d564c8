namespace Water
{
	public class VipAlertView : BaseView
	{
	}
}
