/*
 * A fashion reward entry whose name, colour, icon and description come from FashionData, looked up
 * by id on each read; the icon uses the item icon path.
 */
using Water.Config;

namespace Water
{
	public class RewardFashion : RewardContentBase
	{
		public RewardFashion(int id_, long num_) : base(ItemType.Fashion, id_, num_)
		{
		}

		public FashionData Config
		{
			get { return FashionData.GetData(id); }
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
