using UnityEngine;

namespace Water
{
	/// <summary>
	/// Keeps the sorting override of the Canvas on its object: a Canvas added at run time forgets
	/// it when the object is enabled again, so it is set again then.
	/// </summary>
	public class FixCanvasRefresh : MonoBehaviour
	{
		private bool _overrideSorting;

		public void setOverrideSorting(bool value_)
		{
			_overrideSorting = value_;
			apply();
		}

		private void OnEnable()
		{
			apply();
		}

		private void apply()
		{
			Canvas canvas = GetComponent<Canvas>();
			if (canvas != null)
			{
				canvas.overrideSorting = _overrideSorting;
			}
		}
	}
}
