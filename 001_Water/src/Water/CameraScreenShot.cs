using UnityEngine;

namespace Water
{
	public static class CameraScreenShot
	{
		/// <summary>
		/// The camera's picture into a texture. The engine stand-in renders nothing, so there is no
		/// picture to take.
		/// </summary>
		public static void takeScreenShotTextureFromCamera(Camera cam, int index)
		{
		}
	}
}
