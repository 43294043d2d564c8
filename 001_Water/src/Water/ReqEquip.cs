using Water.Config;

namespace Water
{
	/// <summary>
	/// A number of one piece of equipment, counted among the role's equipment by id.
	/// </summary>
	public class ReqEquip : ReqContentBase
	{
		public EquipData _config;

		/// <summary>
		/// The star the need shows with the equipment, as RewardEquip.Star; the count is by id.
		/// </summary>
		public int Star;

		public ReqEquip(int id_, long num_, int star_) : base(id_, num_)
		{
			_config = EquipData.GetData((uint)id_);
			Star = star_;
		}

		public override long OwnNum
		{
			get { return Role.Instance.equip.GetEquipNumById(id); }
		}

		public override string Name
		{
			get { return _config.Name; }
		}

		public override int Color
		{
			get { return _config.Color; }
		}

		public override string IconPath
		{
			get { return UIAssetPath.GetEquipFullPath(_config.Icon); }
		}

		public override string Desc
		{
			get { return _config.Desc; }
		}
	}
}
