using UnityEngine;

namespace WaterEffect
{
	/// <summary>Leaves a ghost trail behind the object while enabled, for the time it is given.</summary>
	public class GhostTrailHost : MonoBehaviour
	{
		public bool IsTrailOn
		{
			get { return Time.time < _trailEnd; }
		}

		private float _trailEnd;

		public void enableGhostTrail(float duration)
		{
			_trailEnd = Time.time + duration;
		}
	}
}
