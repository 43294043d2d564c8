using Protocol.S2C;
using Water.Config;

namespace Water
{
	/// <summary>
	/// One of the role's heroes, as the server last sent it (SC_HERO_INFO_ADD_UPDATE).
	/// </summary>
	public class HeroServerData : BaseServerData
	{
		public SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO serverData;
		public HeroData _config;
		public HeroSkillModule skillModule;
		private TreasureModule _treasureModule;

		/// <summary>
		/// The hero's treasure, made when first reached (its coats come from the talisman tables).
		/// </summary>
		public TreasureModule treasureModule
		{
			get
			{
				if (_treasureModule == null) _treasureModule = new TreasureModule(this);
				return _treasureModule;
			}
		}

		public HeroServerData(SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO info)
		{
			skillModule = new HeroSkillModule(this);
			UpdateServerData(info);
		}

		public int Uid
		{
			get { return serverData.uid; }
		}

		public int id
		{
			get { return serverData.id; }
		}

		public int adv
		{
			get { return serverData.adv; }
		}

		public int lv
		{
			get { return serverData.lv; }
		}

		public int star
		{
			get { return serverData.star; }
		}

		public int Color
		{
			get { return _config != null ? _config.Color : 0; }
		}

		public void UpdateServerData(SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO info)
		{
			serverData = info;
			_config = HeroData.GetData((uint)info.id);
		}
	}
}
