namespace Water
{
	/// <summary>
	/// The base of the UI components that only work on the parts already in their prefab (tabs).
	/// </summary>
	public class UIStaticCom : UIBaseComponent
	{
	}
}
