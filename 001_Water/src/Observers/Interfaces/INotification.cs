namespace Observers.Interfaces
{
	/// <summary>
	/// What an observer receives: the message it was registered for, as Body.
	/// </summary>
	public interface INotification
	{
		object Body { get; }
	}
}
