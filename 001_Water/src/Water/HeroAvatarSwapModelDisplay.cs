using System;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// Dresses a role's model: the captain of a team, or another player from what is known of them.
	/// The callback runs once the new look is on.
	/// </summary>
	public class HeroAvatarSwapModelDisplay : MonoBehaviour
	{
		public enum DisplayMode
		{
			DM_SHADOW,
		}

		public GameObject Root;
		public Team ShownTeam;
		public AvatarShowInfo ShownRole;
		public DisplayMode Mode;

		public void SetRoot(GameObject root)
		{
			Root = root;
		}

		public void showTeamHeroWithCB(Team team, DisplayMode mode, bool async, Action onShown)
		{
			ShownTeam = team;
			ShownRole = null;
			Mode = mode;
			if (onShown != null) {
				onShown();
			}
		}

		public void showOtherRoleWithCB(AvatarShowInfo info, Action onShown)
		{
			ShownRole = info;
			ShownTeam = null;
			if (onShown != null) {
				onShown();
			}
		}
	}
}
