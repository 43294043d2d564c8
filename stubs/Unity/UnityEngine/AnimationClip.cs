// Stand-in for Unity's engine (UnityEngine.AnimationClip): animation data; moves nothing.
namespace UnityEngine
{
    public sealed class AnimationClip : Object
    {
        public float length;
    }
}
