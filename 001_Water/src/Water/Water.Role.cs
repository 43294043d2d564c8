namespace Water
{
	/// <summary>
	/// The player's role: its parts, each kept from the server's messages.
	/// </summary>
	public class Role
	{
		private static Role _instance;

		public static Role Instance
		{
			get
			{
				if (_instance == null) _instance = new Role();
				return _instance;
			}
		}

		public HeroMediator hero = new HeroMediator();
		public EquipsMediator equip = new EquipsMediator();
	}
}
