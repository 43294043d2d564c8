using System.Collections;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// One camera shake, as its asset sets it: the camera's local position swings by strength, turned
	/// by the direction given, back and forth for duration seconds, and comes back where it was.
	/// </summary>
	public class CameraShakePro : MonoBehaviour
	{
		public float duration = 0.3f;
		public Vector3 strength = new Vector3(0.1f, 0.1f, 0f);
		public int vibrato = 10;

		public IEnumerator Shake(Transform cam, Vector3 eulerAngles)
		{
			var origin = cam.localPosition;
			var offset = Quaternion.Euler(eulerAngles) * strength;
			for (float t = 0f; t < duration; t += Time.deltaTime) {
				float swing = Mathf.Sin(t / duration * vibrato * Mathf.PI) * (1f - t / duration);
				cam.localPosition = origin + offset * swing;
				yield return null;
			}
			cam.localPosition = origin;
		}
	}
}
