/*
 * A contract for a list data source that keeps a selection set by index and lets callers subscribe
 * to named events.
 */
using System.Collections;
using System.Collections.Generic;
using System;
namespace Water
{
	public interface IDataProvider
	{
		IList GetList();
		List<int> GetSelectIndexList();
		/// <summary>
		/// Each add overload, by callback arity, has a matching remove overload with the same
		/// delegate type.
		/// </summary>
		void AddEventListener(string eventName, Action<int> callBack);
		void AddEventListener(string eventName, Action<int, int> callBack);
		void AddEventListener(string eventName, Action callBack);
		void RemoveEventListener(string eventName, Action<int> callBack);
		void RemoveEventListener(string eventName, Action<int, int> callBack);
		void RemoveEventListener(string eventName, Action callBack);
		/// <summary>
		/// Selection can be checked by list index or by the data object itself.
		/// </summary>
		bool CheckIndexIsInSelect(int index_);
		bool CheckDataIsInSelect(object data_);
		void AddSelectData(object data_);
		void SetSelectIndexList(List<int> value);
		int GetSelectMax();
	}
}
