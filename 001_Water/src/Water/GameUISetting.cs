namespace Water
{
	/// <summary>
	/// The screen-space bloom display option (1 on, 0 off).
	/// </summary>
	public class GameUISetting
	{
		public const string ScreenSpaceBloomSettingChanged = "Evt_ScreenSpaceBloomSettingChanged";

		private static int _screenSpaceBloom = 1;
		public static int ScreenSpaceBloom
		{
			get { return _screenSpaceBloom; }
		}

		public static void SaveScreenSpaceBloom(int value_)
		{
			_screenSpaceBloom = value_;
		}
	}
}
