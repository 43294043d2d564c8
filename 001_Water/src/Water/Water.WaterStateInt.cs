namespace Water
{
	/// <summary>
	/// An int state: setting a different value marks its dependents dirty.
	/// </summary>
	public class WaterStateInt : WaterStateBase
	{
		private int value;

		public int Value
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
