using UnityEngine;

namespace Water
{
	/// <summary>
	/// The device component the boot object's Main holds in phoneDevice. Nothing calls a member of it.
	/// </summary>
	public class PhoneDevice : MonoBehaviour
	{
	}
}
