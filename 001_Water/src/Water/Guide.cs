using System.Collections.Generic;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// The new-player guide. UIManager asks it after each view opens whether a guide step is active.
	/// </summary>
	public class Guide
	{
		private static Dictionary<int, RectTransform> _rectransforms = new Dictionary<int, RectTransform>();

		/// <summary>
		/// Names the part of a view that guide step key_ points at.
		/// </summary>
		public static void BindRectransform(int key_, RectTransform rect_)
		{
			_rectransforms[key_] = rect_;
		}

		public static void UnBindRectransform(int key_)
		{
			_rectransforms.Remove(key_);
		}

		/// <summary>
		/// True while a guide step is running; no guide step is started in this build.
		/// </summary>
		public static bool CheckIsAnyGuideActive()
		{
			return false;
		}

		/// <summary>
		/// Tells the guide that the click it waits for (by operation id) was made; with no guide step
		/// running, there is nothing to finish.
		/// </summary>
		public static void FinishClickOperation(int operationId)
		{
		}
	}
}
