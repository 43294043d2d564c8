namespace Water
{
	/// <summary>
	/// What the floating information view is to show.
	/// </summary>
	public class FloatingShowVo
	{
		public FloatingShowType showType;
		public string str;
	}
}
