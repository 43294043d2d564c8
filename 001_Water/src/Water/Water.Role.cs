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

		public RoleBaseInfoMediator baseInfo = new RoleBaseInfoMediator();
		public BagMediator bag = new BagMediator();
		public HeroMediator hero = new HeroMediator();
		public EquipsMediator equip = new EquipsMediator();
		public MapMediator map = new MapMediator();
		public PartnerMediator partner = new PartnerMediator();

		/// <summary>
		/// The role's hallows, as the server sent them.
		/// </summary>
		public System.Collections.Generic.List<HallowInfoServerData> hallows = new System.Collections.Generic.List<HallowInfoServerData>();

		/// <summary>
		/// Leaves the game server: the role's mediators stop listening, and the next Instance is a new,
		/// empty role for the next login.
		/// </summary>
		public void logoutGameServer()
		{
			baseInfo.Dispose();
			bag.Dispose();
			hero.Dispose();
			equip.Dispose();
			map.Dispose();
			partner.Dispose();
			if (_battle != null) _battle.Dispose();
			if (_instance == this) _instance = null;
		}

		private BattleMediator _battle;

		/// <summary>
		/// Made on first use, as it registers for the server's replies, which needs the protocol table
		/// and the observers set up.
		/// </summary>
		public BattleMediator battle
		{
			get { return _battle ?? (_battle = new BattleMediator()); }
		}
	}
}
