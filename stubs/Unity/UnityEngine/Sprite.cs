// Stand-in for Unity's engine (UnityEngine.Sprite): art is missing, so only its name.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
