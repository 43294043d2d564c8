// Stand-in for Unity's UI (UnityEngine.UI.RectMask2D): clips its children to a rectangle; clips nothing.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class RectMask2D : UIBehaviour
    {
    }
}
