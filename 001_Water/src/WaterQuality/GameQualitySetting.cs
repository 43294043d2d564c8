namespace WaterQuality
{
	/// <summary>
	/// The graphics quality level (0 low, 1 middle, 2 high) and what it allows.
	/// </summary>
	public class GameQualitySetting
	{
		public static int level = 2;

		/// <summary>Other players shown in the main city at the current level.</summary>
		public static int maxOtherPlayerInCity
		{
			get { return level <= 0 ? 5 : (level == 1 ? 10 : 20); }
		}

		/// <summary>
		/// Picks the level for the device and returns it. With no device to measure, the highest.
		/// </summary>
		public static int determineQualitySetting()
		{
			level = 2;
			return level;
		}
	}
}
