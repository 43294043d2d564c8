/*
 * An item reward. Each property looks the item up in ItemData by id on every read, so the name,
 * colour, icon and description always follow the config.
 */
using Water.Config;

namespace Water
{
	public class RewardItem : RewardContentBase
	{
		public RewardItem(int id_, long num_) : base(ItemType.Item, id_, num_)
		{
		}

		public ItemData Config
		{
			get { return ItemData.GetData(id); }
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

		public override bool IsShowInRewardWin
		{
			// Only an id that has an item config is shown in the reward window.
			get { return Config != null; }
		}

		/// <summary>
		/// A hero card piece, shown with the card frame.
		/// </summary>
		public bool IsCard
		{
			get { return Config.Class == (int)ItemDataClass.PartnerPiece; }
		}
	}
}
