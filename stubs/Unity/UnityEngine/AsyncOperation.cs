// Stand-in for Unity's engine (UnityEngine.AsyncOperation): an engine operation that runs in the background.
namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
    }
}
