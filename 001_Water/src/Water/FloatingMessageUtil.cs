namespace Water
{
	/// <summary>
	/// Floating text: opens the floating view through UIManager, creating it the first time.
	/// </summary>
	public class FloatingMessageUtil
	{
		public static void ShowFloatingInformation(string str_)
		{
			Show(FloatingShowType.PopMessage, str_);
		}

		public static void ShowPropChangeInformation(string str_)
		{
			Show(FloatingShowType.PropChange, str_);
		}

		private static void Show(FloatingShowType type_, string str_)
		{
			FloatingShowVo vo = new FloatingShowVo();
			vo.showType = type_;
			vo.str = str_;
			UIManager ui = SingletonFactory<UIManager>.Instance;
			ui.createFloatingInformationUIView(delegate { ui.OpenUI(UIType.FloatingUI, vo); });
		}
	}
}
