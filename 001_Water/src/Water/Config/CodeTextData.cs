namespace Water.Config
{
	/// <summary>
	/// Text written in code, localized the same way as authored labels.
	/// </summary>
	public class CodeTextData
	{
		public static string AUTOSTR(string text)
		{
			return LocalizedTextData.GetData(text);
		}
	}
}
