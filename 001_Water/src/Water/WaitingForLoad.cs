namespace Water
{
	/// <summary>
	/// The loading screen: ShowWaitLoad and HideWaitLoad show and hide UIManager's wait-for-load view.
	/// </summary>
	public class WaitingForLoad
	{
		public static WaitingForLoad Instance = new WaitingForLoad();

		public static void ShowWaitLoad()
		{
			setViewVisible(true);
		}

		public static void HideWaitLoad()
		{
			setViewVisible(false);
		}

		private static void setViewVisible(bool visible_)
		{
			var view = UIManager.Instance.WaitForLoadUIView;
			if (view)
			{
				view.visible = visible_;
			}
		}
	}
}
