// Stand-in for Unity's engine (UnityEngine.RuntimeAnimatorController): an Animator's controller, holding its clips.
namespace UnityEngine
{
    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips = new AnimationClip[0];
    }
}
