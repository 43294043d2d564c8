// Stand-in for Unity's engine (UnityEngine.CanvasRenderer): draws nothing.
namespace UnityEngine
{
    public class CanvasRenderer : Component
    {
    }
}
