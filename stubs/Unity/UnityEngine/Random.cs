// Stand-in for Unity's engine (UnityEngine.Random).
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random _random = new System.Random();

        /// <summary>An int from min (inclusive) to max (exclusive); min when they are equal.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : _random.Next(min, max);
        }
    }
}
