/*
 * An equipment reward entry: each property looks up EquipData by id on every read, while Star is a
 * plain value that the constructor leaves at 0.
 */
using Water.Config;

namespace Water
{
	public class RewardEquip : RewardContentBase
	{
		public RewardEquip(int id_, long num_) : base(ItemType.Equip, id_, num_)
		{
		}

		public EquipData Config
		{
			get { return EquipData.GetData(id); }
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
			get { return UIAssetPath.GetEquipFullPath(Config.Icon); }
		}

		public override string Desc
		{
			get { return Config.Desc; }
		}

		public int Star { get; set; }
	}
}
