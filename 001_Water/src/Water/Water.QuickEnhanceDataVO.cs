namespace Water
{
	/// <summary>
	/// What an enhance request hands the property change view.
	/// </summary>
	public class QuickEnhanceDataVO
	{
		public bool isShowEnhanceProp = true;
	}
}
