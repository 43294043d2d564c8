// Stand-in for Unity's engine (UnityEngine.SkinnedMeshRenderer): holds its values; draws nothing.
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
    }
}
