namespace Water
{
	/// <summary>A list of model resource paths, set in the inspector.</summary>
	[System.Serializable]
	public class ModelResList
	{
		public string[] resList;
	}
}
