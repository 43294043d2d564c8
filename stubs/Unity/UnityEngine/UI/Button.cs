// Stand-in for Unity's UI (UnityEngine.UI.Button): a click (ExecuteEvents.pointerClickHandler) invokes onClick.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            // Ignores eventData; Unity's Button reacts only to left clicks.
            if (isActiveAndEnabled && interactable)
                onClick.Invoke();
        }
    }
}
