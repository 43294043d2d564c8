/*
 * A talisman reward. Each property reads the TalismanData config by id on every get, and the icon
 * path is built from the config's Icon by the talisman path helper.
 */
using Water.Config;

namespace Water
{
	public class RewardTalisman : RewardContentBase
	{
		public RewardTalisman(int id_, long num_) : base(ItemType.Talisman, id_, num_)
		{
		}

		public TalismanData Config
		{
			get { return TalismanData.GetData(id); }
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
			get { return UIAssetPath.GetTalismanFullPath(Config.Icon); }
		}

		public override string Desc
		{
			get { return Config.Desc; }
		}
	}
}
