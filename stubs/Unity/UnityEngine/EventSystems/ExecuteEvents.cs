// Stand-in for Unity's UI event system (UnityEngine.EventSystems.ExecuteEvents): delivers an event to
// every enabled handler on an object, or finds the object up a hierarchy that handles one. There is no input
// device, so events come only from callers (EventSystem.Click).
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

        public static readonly EventFunction<IPointerClickHandler> pointerClickHandler = (h, e) => h.OnPointerClick((PointerEventData)e);
        public static readonly EventFunction<IPointerDownHandler> pointerDownHandler = (h, e) => h.OnPointerDown((PointerEventData)e);
        public static readonly EventFunction<IPointerUpHandler> pointerUpHandler = (h, e) => h.OnPointerUp((PointerEventData)e);

        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            var handlers = new List<T>();
            foreach (var c in target.GetComponents<Component>())
                if (Handles<T>(c))
                    handlers.Add((T)(object)c);
            foreach (var h in handlers)
                functor(h, eventData);
            return handlers.Count > 0;
        }

        public static GameObject GetEventHandler<T>(GameObject root) where T : IEventSystemHandler
        {
            for (Transform t = root.transform; t != null; t = t.parent)
                foreach (var c in t.gameObject.GetComponents<Component>())
                    if (Handles<T>(c)) return t.gameObject;
            return null;
        }

        private static bool Handles<T>(Component c)
        {
            var b = c as Behaviour;
            return c is T && (b == null || b.isActiveAndEnabled);
        }
    }
}
