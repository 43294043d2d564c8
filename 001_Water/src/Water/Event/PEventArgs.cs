namespace Water.Event
{
	/// <summary>
	/// The arguments a soldier's priority event carries.
	/// </summary>
	public class PEventArgs
	{
		public object[] args;
	}
}
