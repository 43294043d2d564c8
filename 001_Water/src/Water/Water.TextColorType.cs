namespace Water
{
	/// <summary>
	/// The text colours of WaterGameConst.ChangeTextColor.
	/// </summary>
	public enum TextColorType
	{
		gray,
		green,
		red,
		infoText
	}
}
