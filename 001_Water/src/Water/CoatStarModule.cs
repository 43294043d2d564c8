namespace Water
{
	/// <summary>
	/// The star-up part of the coat screen; it shows the coat it was last refreshed with.
	/// </summary>
	public class CoatStarModule : UIBaseComponent
	{
		public CoatServerData coat;

		public void RefreshStarModule(CoatServerData coat_)
		{
			RefreshUpStarMaterial(coat_);
		}

		public void RefreshUpStarMaterial(CoatServerData coat_)
		{
			coat = coat_;
		}
	}
}
