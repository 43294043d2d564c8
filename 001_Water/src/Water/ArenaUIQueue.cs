namespace Water
{
	/// <summary>
	/// The views an arena battle's end shows one after another (rank change, rewards).
	/// </summary>
	public class ArenaUIQueue : NoticeQueueConrtol
	{
		private static ArenaUIQueue _instance;

		public static ArenaUIQueue Instance
		{
			get
			{
				if (_instance == null) _instance = new ArenaUIQueue();
				return _instance;
			}
		}
	}
}
