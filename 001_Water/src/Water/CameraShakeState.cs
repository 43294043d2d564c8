using UnityEngine;

namespace Water
{
	/// <summary>
	/// Marks a camera that is shaking, so a second shake does not start over it.
	/// </summary>
	public class CameraShakeState : MonoBehaviour
	{
		public bool isInShake;
	}
}
