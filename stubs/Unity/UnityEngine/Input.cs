// Stand-in for Unity's engine (UnityEngine.Input, Touch, TouchPhase): there is no device, so no
// touches; a key or mouse button is down only on the frames the player was told to press it (Press), and mouse
// button 0 also on the frames of its touches on an object (Touch).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        private static readonly HashSet<string> _presses = new HashSet<string>();
        private static readonly List<KeyValuePair<string, int>> _touches = new List<KeyValuePair<string, int>>();
        private static readonly List<KeyValuePair<string, GameObject>> _touched = new List<KeyValuePair<string, GameObject>>();
        private static int _touchedFrame = -1;

        /// <summary>Reports key (a KeyCode name, or mouse0, mouse1, mouse2) down on frame (Time.frameCount).</summary>
        public static void Press(string key, int frame)
        {
            _presses.Add(key.ToLowerInvariant() + "@" + frame);
        }

        /// <summary>A user's touch on frame over the first active object at path (Name/child): mouse button 0 goes down.</summary>
        public static void Touch(string path, int frame)
        {
            Press("mouse0", frame);
            _touches.Add(new KeyValuePair<string, int>(path, frame));
        }

        /// <summary>This frame's touches, each with the object at its path (null where none is), found when the frame
        /// first asks, so that every behaviour sees the same objects whatever the touches do.</summary>
        public static List<KeyValuePair<string, GameObject>> touched
        {
            get
            {
                if (_touchedFrame == Time.frameCount) return _touched;
                _touchedFrame = Time.frameCount;
                _touched.Clear();
                foreach (KeyValuePair<string, int> t in _touches)
                    if (t.Value == _touchedFrame) _touched.Add(new KeyValuePair<string, GameObject>(t.Key, GameObject.Find(t.Key)));
                return _touched;
            }
        }

        /// <summary>Forgets the presses and touches (PlayerLoop.Reset).</summary>
        internal static void Clear()
        {
            _presses.Clear();
            _touches.Clear();
            _touchedFrame = -1;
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
