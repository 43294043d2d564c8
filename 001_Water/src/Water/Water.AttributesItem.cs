namespace Water
{
	/// <summary>
	/// One attribute row of the hero panel: the value now and the value after the next step.
	/// </summary>
	public class AttributesItem
	{
		public long curValue;
		public long nextValue;

		public AttributesItem(long curValue, long nextValue)
		{
			this.curValue = curValue;
			this.nextValue = nextValue;
		}
	}
}
