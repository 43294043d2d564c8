namespace Water
{
	public class UpgradeEffectView : BaseView
	{
	}
}
