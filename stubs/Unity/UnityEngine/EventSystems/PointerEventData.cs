// Stand-in for Unity's UI event system (UnityEngine.EventSystems.PointerEventData): a pointer event.
namespace UnityEngine.EventSystems
{
    public class PointerEventData : BaseEventData
    {
        public Vector2 position { get; set; }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }
    }
}
