namespace Water
{
	/// <summary>
	/// A WaterPropertyBaseProp that keeps the parameter it is computed for (an equipment's main
	/// stat index, ...).
	/// </summary>
	public class WaterParamPropertyBaseProp<T, P> : WaterPropertyBaseProp<T>
	{
		public P param;

		public WaterParamPropertyBaseProp(EPropertyType type, P param) : base(type)
		{
			this.param = param;
		}
	}
}
