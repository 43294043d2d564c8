/*
 * A hallow reward entry: name, colour, icon and description come from HallowsData, fetched by id
 * on each read, and the icon resolves through the item icon path.
 */
using Water.Config;

namespace Water
{
	public class RewardHallow : RewardContentBase
	{
		public RewardHallow(int id_, long num_) : base(ItemType.Hallow, id_, num_)
		{
		}

		public HallowsData Config
		{
			get { return HallowsData.GetData(id); }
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
			get { return UIAssetPath.GetItemFullPath(Config.Icon); }
		}

		public override string Desc
		{
			get { return Config.Desc; }
		}
	}
}
