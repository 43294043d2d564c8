using System;
using System.Collections.Generic;
using Observers.Interfaces;

namespace Observers
{
	/// <summary>
	/// Observers by notification name; Awake makes this the Instance.
	/// </summary>
	public class Facade
	{
		public static Facade Instance { get; private set; }

		private readonly Dictionary<string, List<Func<INotification, bool>>> _observers = new Dictionary<string, List<Func<INotification, bool>>>();

		public void Awake()
		{
			Instance = this;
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
	}
}
