// Stand-in for Unity's engine (UnityEngine.SkinnedMeshRenderer): holds its materials; draws nothing.
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
    }
}
