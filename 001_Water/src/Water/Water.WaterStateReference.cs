namespace Water
{
	/// <summary>
	/// A state holding a reference: setting another object marks its dependents dirty.
	/// </summary>
	public class WaterStateReference<T> : WaterStateBase where T : class
	{
		private T value;

		public T Value
		{
			get { return value; }
			set
			{
				if (this.value == value) return;
				this.value = value;
				NotifyDependents();
			}
		}
	}
}
