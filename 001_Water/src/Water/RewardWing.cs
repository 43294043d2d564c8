/*
 * A wing reward. Each property reads the WingData config by id on every get, and the icon path is
 * built with the same helper that items use.
 */
using Water.Config;

namespace Water
{
	public class RewardWing : RewardContentBase
	{
		public RewardWing(int id_, long num_) : base(ItemType.Wing, id_, num_)
		{
		}

		public WingData Config
		{
			get { return WingData.GetData(id); }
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
