// Stand-in for TextMesh Pro (TMPro.TMP_Text): the base of the text components; holds its text, draws nothing.
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_Text : MaskableGraphic
    {
        public string text { get; set; }
    }
}
