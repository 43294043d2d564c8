using UnityEngine;

namespace Water
{
	/// <summary>The name plate over a role's head: name, union, VIP level and title.</summary>
	public class RoleHeader : MonoBehaviour
	{
		public RoleHeadInfo Info;

		public void Show(RoleHeadInfo info)
		{
			Info = info;
		}
	}
}
