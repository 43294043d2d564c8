namespace WaterNotification
{
	/// <summary>
	/// Notices the phone shows later while the game is closed. There is no notification service here
	/// (no device), so nothing is scheduled and nothing is shown.
	/// </summary>
	public class LocalNotification
	{
		public static void init()
		{
		}

		public static void clearAllNotifications()
		{
		}

		/// <summary>Would show message_ in time_ seconds under the key msgKey_.</summary>
		public static void addNotification(string message_, string msgKey_, int time_)
		{
		}
	}
}
