using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

namespace Water
{
	/// <summary>
	/// The rows a BaseList shows, with the selection held as row indices. Every change is told to the
	/// listeners (the list) under one of the event names below. Lua keeps a provider alive with
	/// Retain/Release; released to zero, CleanUp drops its rows and listeners.
	/// </summary>
	public class DataProvider<T> : ScriptRefCounted, IDataProvider
	{
		/// <summary>Action&lt;int&gt;: the row at that index changed.</summary>
		public const string ItemUpdatedEvent = "ItemUpdated";
		/// <summary>Action: the rows changed as a whole (added, removed, moved, replaced).</summary>
		public const string ListChangedEvent = "ListChanged";
		/// <summary>Action: the selection changed.</summary>
		public const string SelectChangedEvent = "SelectChanged";
		/// <summary>Action&lt;int, int&gt;: the row at the first index moved to the second.</summary>
		public const string ItemMovedEvent = "ItemMoved";

		protected List<T> _list;

		protected List<int> _selectIndexList = new List<int>();

		/// <summary>How many rows may be selected at once; a further one drops the oldest.</summary>
		public int selectMax = 1;

		private Dictionary<string, Delegate> _listeners = new Dictionary<string, Delegate>();

		public DataProvider()
		{
			_list = new List<T>();
		}

		public DataProvider(List<T> list_)
		{
			_list = list_ != null ? list_ : new List<T>();
		}

		public IList GetList()
		{
			return _list;
		}

		public int GetListCount()
		{
			return _list.Count;
		}

		public T GetListItem(int index_)
		{
			return index_ >= 0 && index_ < _list.Count ? _list[index_] : default(T);
		}

		public List<int> GetSelectIndexList()
		{
			return _selectIndexList;
		}

		public void SetSelectIndexList(List<int> value)
		{
			_selectIndexList = value != null ? value : new List<int>();
			dispatch(SelectChangedEvent);
		}

		public void SetSelectIndex(int index_)
		{
			_selectIndexList.Clear();
			if (index_ >= 0)
			{
				_selectIndexList.Add(index_);
			}
			dispatch(SelectChangedEvent);
		}

		public bool CheckDataIndexIsSelect(int index_)
		{
			return CheckIndexIsInSelect(index_);
		}

		public bool CheckIndexIsInSelect(int index_)
		{
			return _selectIndexList.Contains(index_);
		}

		public bool CheckDataIsInSelect(object data_)
		{
			return data_ is T && CheckIndexIsInSelect(_list.IndexOf((T)data_));
		}

		public void AddSelectData(object data_)
		{
			int index = data_ is T ? _list.IndexOf((T)data_) : -1;
			if (index < 0 || _selectIndexList.Contains(index))
			{
				return;
			}
			_selectIndexList.Add(index);
			while (selectMax > 0 && _selectIndexList.Count > selectMax)
			{
				_selectIndexList.RemoveAt(0);
			}
			dispatch(SelectChangedEvent);
		}

		public int GetSelectMax()
		{
			return selectMax;
		}

		/// <summary>Empties the rows and the selection.</summary>
		public void reSet()
		{
			_list.Clear();
			_selectIndexList.Clear();
			dispatch(ListChangedEvent);
		}

		/// <summary>Shows the rows again as they are.</summary>
		public void Refresh()
		{
			dispatch(ListChangedEvent);
		}

		public void ItemUpdated(T item_)
		{
			int index = _list.IndexOf(item_);
			if (index >= 0)
			{
				dispatch(ItemUpdatedEvent, index);
			}
		}

		public void AddItem(T item_)
		{
			_list.Add(item_);
			dispatch(ListChangedEvent);
		}

		public void AddItemAt(T item_, int index_)
		{
			_list.Insert(index_, item_);
			dispatch(ListChangedEvent);
		}

		public bool Contains(T item_)
		{
			return _list.Contains(item_);
		}

		public int IndexOf(T item_)
		{
			return _list.IndexOf(item_);
		}

		public void RemoveItem(T item_)
		{
			int index = _list.IndexOf(item_);
			if (index >= 0)
			{
				RemoveItemAt(index);
			}
		}

		public T RemoveItemAt(int index_)
		{
			T item = _list[index_];
			_list.RemoveAt(index_);
			_selectIndexList.Remove(index_);
			for (int i = 0; i < _selectIndexList.Count; i++)
			{
				if (_selectIndexList[i] > index_)
				{
					_selectIndexList[i]--;
				}
			}
			dispatch(ListChangedEvent);
			return item;
		}

		public void MoveItemAt(int from_, int to_)
		{
			T item = _list[from_];
			_list.RemoveAt(from_);
			_list.Insert(to_, item);
			dispatch(ItemMovedEvent, from_, to_);
			dispatch(ListChangedEvent);
		}

		/// <summary>
		/// Puts list_ in place of the rows; keepSelect_ false clears the selection.
		/// </summary>
		public void ReplaceAll(List<T> list_, bool keepSelect_)
		{
			_list = list_ != null ? list_ : new List<T>();
			if (!keepSelect_)
			{
				_selectIndexList.Clear();
			}
			dispatch(ListChangedEvent);
		}

		public T ReplaceItemAt(T item_, int index_)
		{
			T old = _list[index_];
			_list[index_] = item_;
			dispatch(ItemUpdatedEvent, index_);
			return old;
		}

		public void AddEventListener(string eventName, Action<int> callBack)
		{
			add(eventName, callBack);
		}

		public void AddEventListener(string eventName, Action<int, int> callBack)
		{
			add(eventName, callBack);
		}

		public void AddEventListener(string eventName, Action callBack)
		{
			add(eventName, callBack);
		}

		public void RemoveEventListener(string eventName, Action<int> callBack)
		{
			remove(eventName, callBack);
		}

		public void RemoveEventListener(string eventName, Action<int, int> callBack)
		{
			remove(eventName, callBack);
		}

		public void RemoveEventListener(string eventName, Action callBack)
		{
			remove(eventName, callBack);
		}

		public override void CleanUp()
		{
			_list.Clear();
			_selectIndexList.Clear();
			_listeners.Clear();
		}

		private void add(string eventName_, Delegate callBack_)
		{
			Delegate d;
			_listeners.TryGetValue(eventName_, out d);
			_listeners[eventName_] = Delegate.Combine(d, callBack_);
		}

		private void remove(string eventName_, Delegate callBack_)
		{
			Delegate d;
			if (_listeners.TryGetValue(eventName_, out d))
			{
				_listeners[eventName_] = Delegate.Remove(d, callBack_);
			}
		}

		protected void dispatch(string eventName_, params object[] args_)
		{
			Delegate d;
			if (_listeners.TryGetValue(eventName_, out d) && d != null)
			{
				d.DynamicInvoke(args_);
			}
		}
	}
}
