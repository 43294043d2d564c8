// Stand-in for Unity's engine (UnityEngine.MeshRenderer): draws nothing.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
