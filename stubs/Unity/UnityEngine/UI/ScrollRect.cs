// Stand-in for Unity's UI (UnityEngine.UI.ScrollRect): a scrolling view; scrolls nothing.
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour
    {
        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();
    }
}
