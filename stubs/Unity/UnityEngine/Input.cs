// Stand-in for Unity's engine (UnityEngine.Input, Touch, TouchPhase): there is no device, so no
// touches; a key or mouse button is down only on the frames the player was told to press it (Press).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        private static readonly HashSet<string> _presses = new HashSet<string>();

        /// <summary>Reports key (a KeyCode name, or mouse0, mouse1, mouse2) down on frame (Time.frameCount).</summary>
        public static void Press(string key, int frame)
        {
            _presses.Add(key.ToLowerInvariant() + "@" + frame);
        }

        private static bool Pressed(string key)
        {
            return _presses.Contains(key.ToLowerInvariant() + "@" + Time.frameCount);
        }

        public static Vector3 mousePosition { get { return new Vector3(0f, 0f, 0f); } }

        public static int touchCount { get { return 0; } }

        public static bool GetMouseButtonDown(int button)
        {
            return Pressed("mouse" + button);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return Pressed(key.ToString());
        }

        public static bool GetMouseButton(int button)
        {
            return Pressed("mouse" + button);
        }

        public static Touch GetTouch(int index)
        {
            throw new System.ArgumentException("Index out of bounds: there are no touches.");
        }
    }

    public struct Touch
    {
        public TouchPhase phase { get; set; }
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }
}
