namespace Water
{
	public class JumpPanelPopView : BaseView
	{
	}
}
