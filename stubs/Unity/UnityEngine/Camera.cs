// Stand-in for Unity's engine (UnityEngine.Camera): renders nothing.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
    }
}
