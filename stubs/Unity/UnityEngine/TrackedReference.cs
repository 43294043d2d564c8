// Stand-in for Unity's engine (UnityEngine.TrackedReference): a handle to an engine-side object (animation states).
namespace UnityEngine
{
    public class TrackedReference
    {
        protected TrackedReference()
        {
        }
    }
}
