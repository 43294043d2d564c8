/*
 * Pauses particle systems that are not already paused, and plays them again on resume.
 */
using UnityEngine;

namespace Water.Battle
{
	public class ParticlePause : RootPause<ParticleSystem>
	{
		protected override bool Pause(ParticleSystem ps)
		{
			if (ps.isPaused) {
				return false;
			}
			ps.Pause();
			return true;
		}

		protected override void Resume(ParticleSystem ps)
		{
			ps.Play();
		}
	}
}
