// Stand-in for Unity's engine (UnityEngine.Texture): art is missing, so only its name.
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
