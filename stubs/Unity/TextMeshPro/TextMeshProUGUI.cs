// Stand-in for TextMesh Pro (TMPro.TextMeshProUGUI): a UI label that holds its text; draws nothing.
using UnityEngine.UI;

namespace TMPro
{
    public class TextMeshProUGUI : Graphic
    {
        public string text { get; set; }
    }
}
