// Stand-in for Unity's UI (UnityEngine.UI.MaskableGraphic): a graphic that can be masked; draws nothing.
namespace UnityEngine.UI
{
    public class MaskableGraphic : Graphic
    {
    }
}
