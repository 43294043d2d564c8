using Observers.Interfaces;

namespace Observers
{
	/// <summary>
	/// A message for the observers registered under Name.
	/// </summary>
	public class Notification : INotification
	{
		public Notification(string name, object body)
		{
			Name = name;
			Body = body;
		}

		public string Name { get; private set; }

		public object Body { get; private set; }
	}
}
