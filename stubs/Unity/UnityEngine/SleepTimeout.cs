// Stand-in for Unity's engine (UnityEngine.SleepTimeout): the device sleep settings.
namespace UnityEngine
{
    public static class SleepTimeout
    {
    }
}
