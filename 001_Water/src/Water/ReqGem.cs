/*
 * A gem requirement that reads its GemData row by id once, at construction, while owned and OwnNum
 * query the role's bag on every read, so both follow bag changes.
 */
using Water.Config;

namespace Water
{
	/// <summary>
	/// A number of one gem, counted in the bag.
	/// </summary>
	public class ReqGem : ReqContentBase
	{
		public GemData _config;

		public ReqGem(int id_, long num_) : base(id_, num_)
		{
			_config = GemData.GetData((uint)id_);
		}

		public BagListItemVO owned
		{
			get { return Role.Instance.bag.findItemByItemID((uint)id); }
		}

		/// <summary>
		/// Counts the gem by item id in the bag, just as ReqItem counts a non-currency item.
		/// </summary>
		public override long OwnNum
		{
			get { return Role.Instance.bag.getItemNumByItemID((uint)id); }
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
			get { return UIAssetPath.GetItemFullPath(_config.Icon); }
		}

		public override string Desc
		{
			get { return _config.Desc; }
		}
	}
}
