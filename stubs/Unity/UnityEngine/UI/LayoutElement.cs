// Stand-in for Unity's UI (UnityEngine.UI.LayoutElement): size hints for a layout group; lays out nothing.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class LayoutElement : UIBehaviour
    {
    }
}
