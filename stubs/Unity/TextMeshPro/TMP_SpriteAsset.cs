// Stand-in for TextMesh Pro (TMPro.TMP_SpriteAsset): art is missing, so only its name.
namespace TMPro
{
    public class TMP_SpriteAsset : UnityEngine.Object
    {
    }
}
