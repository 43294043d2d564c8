using UnityEngine;

namespace Water
{
	/// <summary>
	/// The object sound managers live on.
	/// </summary>
	public class SoundManagerBase : MonoBehaviour
	{
	}
}
