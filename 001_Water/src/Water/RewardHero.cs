/*
 * A hero reward entry: HeroData is fetched by id at each read, and the icon resolves through the
 * hero icon path rather than the item one.
 */
using Water.Config;

namespace Water
{
	public class RewardHero : RewardContentBase
	{
		public RewardHero(int id_, long num_) : base(ItemType.Hero, id_, num_)
		{
		}

		public HeroData Config
		{
			get { return HeroData.GetData(id); }
		}

		public override string name
		{
			get { return Config.Name; }
		}

		public override int Color
		{
			get { return Config.Color; }
		}

		public override string IconPath
		{
			get { return UIAssetPath.GetHeroFullPath(Config.Icon); }
		}

		public override string Desc
		{
			get { return Config.Desc; }
		}
	}
}
