// Stand-in for Unity's UI (UnityEngine.UI.ScrollRect): a scrolling view; scrolls nothing.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour
    {
    }
}
