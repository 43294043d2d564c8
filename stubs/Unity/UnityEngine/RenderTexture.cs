// Stand-in for Unity's engine (UnityEngine.RenderTexture): a texture a camera renders into; holds nothing.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
    }
}
