// Stand-in for Unity's engine (UnityEngine.RectTransformUtility): screen points are plain positions
// (no camera projection), measured from the rectangle's transform position.
namespace UnityEngine
{
    public static class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 p = rect.position;
            localPoint = new Vector2(screenPoint.x - p.x, screenPoint.y - p.y);
            return true;
        }

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector2 local;
            ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out local);
            return rect.rect.Contains(local);
        }

        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            return new Vector2(worldPoint.x, worldPoint.y);
        }
    }
}
