using UnityEngine;

namespace Water.Battle
{
	/// <summary>
	/// Animators are switched off, which freezes them where they are, and back on.
	/// </summary>
	public class AnimatorPause : RootPause<Animator>
	{
		protected override bool Pause(Animator animator)
		{
			if (!animator.enabled) {
				return false;
			}
			animator.enabled = false;
			return true;
		}

		protected override void Resume(Animator animator)
		{
			animator.enabled = true;
		}
	}
}
