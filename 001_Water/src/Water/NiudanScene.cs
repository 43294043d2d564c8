namespace Water
{
	/// <summary>
	/// The capsule-draw (niudan) scene.
	/// </summary>
	public class NiudanScene : BaseScene
	{
		public NiudanScene() : base("NiudanScene")
		{
		}
	}
}
