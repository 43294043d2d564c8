// Stand-in for Unity's UI (UnityEngine.UI.Image): holds its sprite; draws nothing.
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
        public bool raycastTarget { get; set; } = true;
    }
}
