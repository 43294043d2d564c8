// Stand-in for Unity's engine (UnityEngine.Time).
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        private static readonly Stopwatch _clock = Stopwatch.StartNew();

        public static float realtimeSinceStartup
        {
            get { return (float)_clock.Elapsed.TotalSeconds; }
        }
    }
}
