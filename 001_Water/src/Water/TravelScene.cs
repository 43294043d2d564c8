namespace Water
{
	/// <summary>
	/// The travel map, loaded from the scene path it is given.
	/// </summary>
	public class TravelScene : BaseScene
	{
		public TravelScene(string scenePath_) : base(scenePath_)
		{
		}
	}
}
