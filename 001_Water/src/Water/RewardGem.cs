/*
 * A gem reward entry that reads GemData by id on every property access, with the icon taken
 * through the item icon path, not a gem-specific one.
 */
using Water.Config;

namespace Water
{
	public class RewardGem : RewardContentBase
	{
		public RewardGem(int id_, long num_) : base(ItemType.Gem, id_, num_)
		{
		}

		public GemData Config
		{
			get { return GemData.GetData(id); }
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
