using System;
using System.Collections.Generic;

/// <summary>
/// Named events with real listener lists. A listener takes no arguments or (sender, args); it is
/// removed by the same delegate it was added with. Dispatch calls the listeners of that name in the
/// order they were added, over a copy, so a listener may remove itself or others while it runs.
/// </summary>
public class EventManager
{
	private readonly Dictionary<string, List<Delegate>> _listeners = new Dictionary<string, List<Delegate>>();

	public void AddEventListener(string evtName_, Action listener_)
	{
		addListener(evtName_, listener_);
	}

	public void AddEventListener(string evtName_, Action<object, WaterEventArgs> listener_)
	{
		addListener(evtName_, listener_);
	}

	public void RemoveEventListener(string evtName_, Action listener_)
	{
		removeListener(evtName_, listener_);
	}

	public void RemoveEventListener(string evtName_, Action<object, WaterEventArgs> listener_)
	{
		removeListener(evtName_, listener_);
	}

	public void DispatchEvent(string evtName_, object sender_ = null, WaterEventArgs args_ = null)
	{
		List<Delegate> list;
		if (evtName_ == null || !_listeners.TryGetValue(evtName_, out list))
		{
			return;
		}
		var copy = list.ToArray();
		for (int i = 0; i < copy.Length; ++i)
		{
			var plain = copy[i] as Action;
			if (plain != null)
			{
				plain();
			}
			else
			{
				((Action<object, WaterEventArgs>)copy[i])(sender_, args_);
			}
		}
	}

	private void addListener(string evtName_, Delegate listener_)
	{
		if (evtName_ == null || listener_ == null)
		{
			return;
		}
		List<Delegate> list;
		if (!_listeners.TryGetValue(evtName_, out list))
		{
			list = new List<Delegate>();
			_listeners[evtName_] = list;
		}
		list.Add(listener_);
	}

	private void removeListener(string evtName_, Delegate listener_)
	{
		List<Delegate> list;
		if (evtName_ != null && _listeners.TryGetValue(evtName_, out list))
		{
			list.Remove(listener_);
		}
	}

	/// <summary>
	/// A listener as added under an event name, handed back so that it can be told apart later.
	/// </summary>
	public class ListenerEntry
	{
		public string evtName;
		public Action<object, WaterEventArgs> listener;

		public ListenerEntry(string evtName_, Action<object, WaterEventArgs> listener_)
		{
			evtName = evtName_;
			listener = listener_;
		}
	}
}
