// Stand-in for TextMesh Pro (TMPro.TMP_Text): the base of the text components; draws nothing.
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_Text : MaskableGraphic
    {
    }
}
