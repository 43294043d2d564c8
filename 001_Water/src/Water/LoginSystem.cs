namespace Water
{
	/// <summary>
	/// The login state: the game server the player chose (null before one is chosen).
	/// </summary>
	public class LoginSystem
	{
		private static readonly LoginSystem _instance = new LoginSystem();
		public static LoginSystem Instance
		{
			get { return _instance; }
		}

		public ServerInfo SelectedServer { get; set; }
	}
}
