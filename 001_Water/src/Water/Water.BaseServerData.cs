namespace Water
{
	/// <summary>
	/// Base of the client's copies of server-side objects (coats, equipment, slots).
	/// </summary>
	public class BaseServerData
	{
	}
}
