using UnityEngine;

namespace Water
{
	/// <summary>
	/// The view the tips are shown under.
	/// </summary>
	public class TipsUIView : BaseView
	{
		public void ClearAllTips()
		{
			for (int i = transform.childCount - 1; i >= 0; --i)
			{
				Object.Destroy(transform.GetChild(i).gameObject);
			}
		}
	}
}
