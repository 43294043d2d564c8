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

        /// <summary>A float from min to max, both inclusive.</summary>
        public static float Range(float min, float max)
        {
            return min + (float)_random.NextDouble() * (max - min);
        }

        /// <summary>A point inside the circle of radius 1.</summary>
        public static Vector2 insideUnitCircle
        {
            get
            {
                double angle = _random.NextDouble() * 2 * System.Math.PI;
                double r = System.Math.Sqrt(_random.NextDouble());
                return new Vector2((float)(r * System.Math.Cos(angle)), (float)(r * System.Math.Sin(angle)));
            }
        }
    }
}
