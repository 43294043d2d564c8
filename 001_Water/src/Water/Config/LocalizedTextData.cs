namespace Water.Config
{
	/// <summary>
	/// Text for labels authored in the UI: the authored text is the key into TextData, and a key
	/// TextData has no row for is shown as it is.
	/// </summary>
	public class LocalizedTextData
	{
		public static string GetData(string key)
		{
			TextData.Load();
			TextData data = TextData.GetData(key);
			return data != null ? data.Name : key;
		}
	}
}
