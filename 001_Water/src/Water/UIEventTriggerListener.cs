using UnityEngine;

namespace Water
{
	/// <summary>
	/// Hands a UI object's pointer events to its listeners; Lua reaches it through its wrap.
	/// </summary>
	public class UIEventTriggerListener : MonoBehaviour
	{
	}
}
