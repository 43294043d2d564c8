using UnityEngine;

namespace Water
{
	/// <summary>
	/// A click trigger on a UI object; Lua reaches it through its wrap.
	/// </summary>
	public class UIOnClickTrigger : MonoBehaviour
	{
	}
}
