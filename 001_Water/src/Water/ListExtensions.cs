using System;
using System.Collections.Generic;

namespace Water
{
	public static class ListExtensions
	{
		/// <summary>How many items of the list match.</summary>
		public static int GetCount<T>(this List<T> list, Predicate<T> match)
		{
			int count = 0;
			for (int i = 0; i < list.Count; i++) {
				if (match(list[i])) {
					count++;
				}
			}
			return count;
		}
	}
}
