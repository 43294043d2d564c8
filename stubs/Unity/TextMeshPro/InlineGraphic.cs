// Stand-in for TextMesh Pro (TMPro.InlineGraphic): the graphic that draws inline sprites; draws nothing.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public class InlineGraphic : MaskableGraphic
    {
        public Texture texture { get; set; }

        public Texture mainTexture
        {
            get { return texture; }
        }

        public void UpdateMaterial()
        {
        }
    }
}
