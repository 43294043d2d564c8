// Stand-in for Unity's engine (UnityEngine.MeshRenderer): holds its values; draws nothing.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
