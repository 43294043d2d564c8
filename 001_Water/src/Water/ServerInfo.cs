namespace Water
{
	/// <summary>
	/// A game server in the login list.
	/// </summary>
	public class ServerInfo
	{
		public int Id;
		public string Name;
	}
}
