using Water.Config;

namespace Water
{
	public class RewardTitle : RewardContentBase
	{
		public RewardTitle(int id_, long num_) : base(ItemType.Title, id_, num_)
		{
		}

		public TitleData Config
		{
			get { return TitleData.GetData(id); }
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
			get { return UIAssetPath.GetPlayerHeadTitleImgPath(Config.Res); }
		}

		public override string Desc
		{
			get { return Config.Desc; }
		}

		/// <summary>
		/// A title is announced on its own when it is gained, not in the reward window.
		/// </summary>
		public override bool IsShowInRewardWin
		{
			get { return false; }
		}
	}
}
