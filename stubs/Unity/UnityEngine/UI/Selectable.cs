// Stand-in for Unity's UI (UnityEngine.UI.Selectable): the base of the UI controls.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
        public Graphic targetGraphic { get; set; }
    }
}
