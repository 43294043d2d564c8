// Stand-in for DOTween (Demigiant): the tween shortcuts on engine objects.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>Tweens a material's float property from its value at the start to endValue.</summary>
        public static Tweener DOFloat(this Material target, float endValue, string property, float duration)
        {
            float from = 0f;
            return new Tweener(duration, () => from = target.GetFloat(property),
                f => target.SetFloat(property, from + (endValue - from) * f));
        }

        /// <summary>
        /// Moves the transform's local position along straight lines through the waypoints, from
        /// where it is at the start, at an even speed.
        /// </summary>
        public static Tweener DOLocalPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear, PathMode pathMode = PathMode.Full3D, int resolution = 10)
        {
            var points = new Vector3[path.Length + 1];
            float[] lengths = new float[path.Length + 1];
            return new Tweener(duration, () => {
                points[0] = target.localPosition;
                for (int i = 0; i < path.Length; ++i) {
                    points[i + 1] = path[i];
                    lengths[i + 1] = lengths[i] + Vector3.Distance(points[i], points[i + 1]);
                }
            }, f => {
                float at = f * lengths[path.Length];
                int i = 1;
                while (i < path.Length && lengths[i] < at) {
                    ++i;
                }
                float segment = lengths[i] - lengths[i - 1];
                float t = segment <= 0f ? 1f : (at - lengths[i - 1]) / segment;
                target.localPosition = points[i - 1] + (points[i] - points[i - 1]) * t;
            });
        }

        /// <summary>Turns the transform to endValue; it is there once the tween completes.</summary>
        public static Tweener DORotateQuaternion(this Transform target, Quaternion endValue, float duration)
        {
            return new Tweener(duration, () => { }, f => {
                if (f >= 1f) {
                    target.rotation = endValue;
                }
            });
        }
    }
}
