namespace Water
{
	/// <summary>
	/// The level-up part of the coat screen; it shows the coat it was last refreshed with.
	/// </summary>
	public class CoatLevelModule : UIBaseComponent
	{
		public CoatServerData coat;

		public void RefreshLevelModule(CoatServerData coat_)
		{
			RefreshLevelUp(coat_);
			RefreshExpFood();
			RefreshOneKeyUpgradeModule(coat_);
		}

		public void RefreshLevelUp(CoatServerData coat_)
		{
			RefreshProgress(coat_);
		}

		public void RefreshProgress(CoatServerData coat_)
		{
			coat = coat_;
		}

		public void RefreshOneKeyUpgradeModule(CoatServerData coat_)
		{
			coat = coat_;
		}

		public void RefreshExpFood()
		{
		}
	}
}
