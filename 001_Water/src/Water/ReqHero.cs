using Water.Config;

namespace Water
{
	/// <summary>
	/// A number of heroes of one id, counted among the role's heroes.
	/// </summary>
	public class ReqHero : ReqContentBase
	{
		public HeroData _config;

		/// <summary>
		/// The second number the callers pass is not read: nothing says what it limits.
		/// </summary>
		public ReqHero(int id_, int param_, long num_) : base(id_, num_)
		{
			_config = HeroData.GetData((uint)id_);
		}

		public override long OwnNum
		{
			get { return Role.Instance.hero.GetHeroNumById(id); }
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
			get { return UIAssetPath.GetHeroFullPath(_config.Icon); }
		}

		public override string Desc
		{
			get { return _config.Desc; }
		}
	}
}
