namespace Water
{
	/// <summary>
	/// One battle event argument, boxed once: an int, a bool or an object.
	/// </summary>
	public class ObjectBox
	{
		public int iValue;
		public bool bValue;
		public object oValue;

		public static ObjectBox Get(int value)
		{
			return new ObjectBox { iValue = value };
		}

		public static ObjectBox Get(object value)
		{
			return new ObjectBox { oValue = value };
		}
	}
}
