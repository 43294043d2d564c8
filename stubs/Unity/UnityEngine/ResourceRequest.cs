// Stand-in for Unity's engine (UnityEngine.ResourceRequest): Resources answers at once, so the
// request is done when it is made.
namespace UnityEngine
{
    public class ResourceRequest : YieldInstruction
    {
        public Object asset { get; internal set; }

        public bool isDone { get { return true; } }
    }
}
