// Stand-in for Unity's engine (UnityEngine.Mesh): holds no geometry.
namespace UnityEngine
{
    public class Mesh : Object
    {
    }
}
