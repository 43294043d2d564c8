// Stand-in for Unity's engine (UnityEngine.Screen): there is no screen here, so it has no size.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get { return 0; } }
        public static int height { get { return 0; } }
    }
}
