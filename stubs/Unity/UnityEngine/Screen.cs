// Stand-in for Unity's engine (UnityEngine.Screen): the screen; there is none here.
namespace UnityEngine
{
    public static class Screen
    {
    }
}
