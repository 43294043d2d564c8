using UnityEngine;

namespace Water
{
	/// <summary>
	/// Helpers for the Animators of models and views.
	/// </summary>
	public static class AnimatorUtil
	{
		public static void GameCrossFade(Animator animator, string anim_)
		{
			if (animator == null) return;
			animator.CrossFade(anim_, 0.1f);
		}

		/// <summary>
		/// The length of the animator's clip of that name; 0 when it has none.
		/// </summary>
		public static float GetAnimatorClipDurTimeByClipName(Animator animator, string clipname)
		{
			if (animator == null || animator.runtimeAnimatorController == null) return 0f;
			foreach (AnimationClip clip in animator.runtimeAnimatorController.animationClips)
			{
				if (clip != null && clip.name == clipname) return clip.length;
			}
			return 0f;
		}

		public static bool IsPlayingAnimation(Animator animator, string anim_)
		{
			if (animator == null) return false;
			return animator.GetCurrentAnimatorStateInfo(0).IsName(anim_);
		}
	}
}
