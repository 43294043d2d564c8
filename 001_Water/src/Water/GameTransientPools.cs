using System.Collections.Generic;
using System.Text;

namespace Water
{
	/// <summary>
	/// Pools of short-lived objects, so hot paths such as StringUtil's splits allocate nothing.
	/// </summary>
	public static class GameTransientPools
	{
		public class Pool<T> where T : new()
		{
			private readonly Stack<T> _free = new Stack<T>();

			public T Get()
			{
				return _free.Count > 0 ? _free.Pop() : new T();
			}

			public void Recycle(T item)
			{
				if (item != null) {
					_free.Push(item);
				}
			}
		}

		public static readonly Pool<StringBuilder> sbPool = new Pool<StringBuilder>();

		public static readonly Pool<List<StringBuilder>> sbListPool = new Pool<List<StringBuilder>>();

		public static readonly Pool<List<UIBaseComponent>> uiCompsPool = new Pool<List<UIBaseComponent>>();

		/// <summary>
		/// Gives back the list from a split in pool and every builder in it.
		/// </summary>
		public static void RecycleStringBuilderList(List<StringBuilder> list)
		{
			if (list == null) {
				return;
			}
			for (int i = 0; i < list.Count; ++i) {
				sbPool.Recycle(list[i]);
			}
			list.Clear();
			sbListPool.Recycle(list);
		}

		private static readonly Dictionary<int, ObjectBox> _eventArgs = new Dictionary<int, ObjectBox>();

		/// <summary>
		/// The one battle-event argument table, emptied for the next event.
		/// </summary>
		public static Dictionary<int, ObjectBox> GetEventArgs()
		{
			_eventArgs.Clear();
			return _eventArgs;
		}
	}
}
