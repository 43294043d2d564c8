using Water.Config;

namespace Water
{
	/// <summary>
	/// A number of hallows of one id, counted among the role's hallows.
	/// </summary>
	public class ReqHallow : ReqContentBase
	{
		public HallowsData _config;

		public ReqHallow(int id_, long num_) : base(id_, num_)
		{
			_config = HallowsData.GetData((uint)id_);
		}

		public override long OwnNum
		{
			get { return Role.Instance.hallows.FindAll(h => h.HallowId == id).Count; }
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
