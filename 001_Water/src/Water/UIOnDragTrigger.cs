using UnityEngine;

namespace Water
{
	/// <summary>
	/// A drag trigger on a UI object; Lua reaches it through its wrap.
	/// </summary>
	public class UIOnDragTrigger : MonoBehaviour
	{
	}
}
