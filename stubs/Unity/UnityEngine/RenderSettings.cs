// Stand-in for Unity's engine (UnityEngine.RenderSettings): the scene's render settings; draws nothing.
namespace UnityEngine
{
    public sealed class RenderSettings : Object
    {
    }
}
