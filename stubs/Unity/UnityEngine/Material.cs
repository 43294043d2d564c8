// Stand-in for Unity's engine (UnityEngine.Material): art is missing, so only its name.
namespace UnityEngine
{
    public class Material : Object
    {
    }
}
