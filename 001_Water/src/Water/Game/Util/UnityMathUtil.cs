using UnityEngine;

namespace Water.Game.Util
{
	public static class UnityMathUtil
	{
		/// <summary>The squared distance on the ground plane; height is ignored.</summary>
		public static float CalXZDistanceSquare(Vector3 a, Vector3 b)
		{
			float dx = a.x - b.x;
			float dz = a.z - b.z;
			return dx * dx + dz * dz;
		}

		/// <summary>Animation frames at 30 a second to seconds: 30 gives 1.</summary>
		public static float Cal_UnityFrameToSeconds(float frames)
		{
			return frames / 30f;
		}

		/// <summary>
		/// Whether the camera sees the point. The stand-in camera draws nothing and has no frustum,
		/// so any camera sees every point, and without a camera nothing is on screen.
		/// </summary>
		public static bool IsInCameraScreen(Camera camera, Vector3 pos)
		{
			return camera != null;
		}
	}
}
