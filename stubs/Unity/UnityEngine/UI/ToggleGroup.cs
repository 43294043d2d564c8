// Stand-in for Unity's UI (UnityEngine.UI.ToggleGroup): keeps one of its toggles on.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ToggleGroup : UIBehaviour
    {
    }
}
