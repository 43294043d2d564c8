using System;
using System.Collections.Generic;
using Observers.Interfaces;

namespace Observers
{
	/// <summary>
	/// Observers by notification name; Awake makes this the Instance. Notifications sent from any
	/// thread are queued and delivered to their observers on the main thread, once a frame.
	/// </summary>
	public class Facade
	{
		public static Facade Instance { get; private set; }

		private readonly Dictionary<string, List<Func<INotification, bool>>> _observers = new Dictionary<string, List<Func<INotification, bool>>>();

		private readonly Queue<Notification> _pending = new Queue<Notification>();

		public void Awake()
		{
			Instance = this;
			new UnityEngine.GameObject("Facade").AddComponent<NotificationPump>();
		}

		public void RegisterObserver(string name, Func<INotification, bool> observer)
		{
			List<Func<INotification, bool>> list;
			if (!_observers.TryGetValue(name, out list)) {
				list = new List<Func<INotification, bool>>();
				_observers.Add(name, list);
			}
			list.Add(observer);
		}

		public void RemoveObserver(string name, Func<INotification, bool> observer)
		{
			List<Func<INotification, bool>> list;
			if (_observers.TryGetValue(name, out list)) {
				list.Remove(observer);
			}
		}

		public void SendNotification(string name, object body)
		{
			lock (_pending) {
				_pending.Enqueue(new Notification(name, body));
			}
		}

		/// <summary>
		/// Hands the notifications queued so far to their observers; called on the main thread.
		/// </summary>
		public void DeliverNotifications()
		{
			Notification[] notes;
			lock (_pending) {
				notes = _pending.ToArray();
				_pending.Clear();
			}
			foreach (Notification note in notes) {
				List<Func<INotification, bool>> list;
				if (_observers.TryGetValue(note.Name, out list)) {
					// A copy, as an observer may remove itself while it is called.
					foreach (Func<INotification, bool> observer in list.ToArray()) {
						observer(note);
					}
				}
			}
		}
	}
}
