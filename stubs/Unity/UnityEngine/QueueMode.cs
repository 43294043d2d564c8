// Stand-in for Unity's engine (UnityEngine.QueueMode): when a queued animation starts.
namespace UnityEngine
{
    public enum QueueMode
    {
        CompleteOthers = 0,
        PlayNow = 2,
    }
}
