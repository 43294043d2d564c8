// Stand-in for Unity's engine (UnityEngine.Time): the clock of the stand-in's player loop (PlayerLoop).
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

        /// <summary>Game time in seconds at the start of this frame (scaled by timeScale).</summary>
        public static float time { get; internal set; }

        /// <summary>Seconds the last frame took (scaled by timeScale, at most maximumDeltaTime).</summary>
        public static float deltaTime { get; internal set; }

        public static float unscaledDeltaTime { get; internal set; }

        public static float unscaledTime { get; internal set; }

        public static float maximumDeltaTime { get; set; } = 1f / 3f;

        public static float timeScale { get; set; } = 1f;

        /// <summary>Frames begun so far.</summary>
        public static int frameCount { get; internal set; }
    }
}
