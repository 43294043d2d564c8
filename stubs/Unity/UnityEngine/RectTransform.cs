// Stand-in for Unity's engine (UnityEngine.RectTransform): a Transform with a plain rectangle.
namespace UnityEngine
{
    public class RectTransform : Transform
    {
        public Rect rect { get; set; }
    }
}
