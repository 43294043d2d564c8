// Stand-in for TextMesh Pro (TMPro.TMP_Sprite): one sprite of a sprite asset.
namespace TMPro
{
    public class TMP_Sprite
    {
    }
}
