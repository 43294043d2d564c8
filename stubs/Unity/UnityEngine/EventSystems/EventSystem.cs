// Stand-in for Unity's UI event system (UnityEngine.EventSystems.EventSystem): the one last enabled is current. It
// routes no input: the pointer is over an object only on the frame of a touch (Input.Touch) on an object under a
// Canvas; Click delivers one touch over an object as Unity's input module does.
namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        private void OnEnable()
        {
            current = this;
        }

        public bool IsPointerOverGameObject()
        {
            return Input.touched.Exists(t => t.Value != null && t.Value.GetComponentInParent<Canvas>() != null);
        }

        /// <summary>A touch that goes down and up over target: pointer down to the first object up its hierarchy that
        /// handles it (else the click handler), up to that object, then a click when it is also target's click handler.</summary>
        public static void Click(GameObject target)
        {
            var data = new PointerEventData(current);
            GameObject press = ExecuteEvents.GetEventHandler<IPointerDownHandler>(target);
            if (press != null) ExecuteEvents.Execute(press, data, ExecuteEvents.pointerDownHandler);
            else press = ExecuteEvents.GetEventHandler<IPointerClickHandler>(target);
            if (press == null) return;
            ExecuteEvents.Execute(press, data, ExecuteEvents.pointerUpHandler);
            if (press == ExecuteEvents.GetEventHandler<IPointerClickHandler>(target))
                ExecuteEvents.Execute(press, data, ExecuteEvents.pointerClickHandler);
        }
    }
}
