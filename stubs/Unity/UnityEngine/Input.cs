// Stand-in for Unity's engine (UnityEngine.Input, Touch, TouchPhase): there is no device, so no
// touches, no presses.
namespace UnityEngine
{
    public static class Input
    {
        public static Vector3 mousePosition { get { return new Vector3(0f, 0f, 0f); } }

        public static int touchCount { get { return 0; } }

        public static bool GetMouseButtonDown(int button)
        {
            return false;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return false;
        }

        public static bool GetMouseButton(int button)
        {
            return false;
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
