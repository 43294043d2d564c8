using UnityEngine;

namespace Water
{
	/// <summary>
	/// Keeps a UI object over a world object; Lua reaches it through its wrap.
	/// </summary>
	public class FollowWorldGOInCanvas : MonoBehaviour
	{
	}
}
