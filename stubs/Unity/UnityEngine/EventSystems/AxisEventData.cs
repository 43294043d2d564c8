// Stand-in for Unity's UI event system (UnityEngine.EventSystems.AxisEventData): a move event.
namespace UnityEngine.EventSystems
{
    public class AxisEventData : BaseEventData
    {
        public Vector2 moveVector { get; set; }
        public MoveDirection moveDir { get; set; }

        public AxisEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }
    }
}
