using UnityEngine;

namespace Water
{
	/// <summary>
	/// A drag trigger on an object; Lua reaches it through its wrap.
	/// </summary>
	public class DragEventTrigger : MonoBehaviour
	{
	}
}
