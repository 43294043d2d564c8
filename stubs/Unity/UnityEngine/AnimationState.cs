// Stand-in for Unity's engine (UnityEngine.AnimationState): one clip of an Animation; plays nothing.
namespace UnityEngine
{
    public sealed class AnimationState : TrackedReference
    {
    }
}
