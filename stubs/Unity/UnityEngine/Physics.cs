// Stand-in for Unity's engine (UnityEngine.Physics): the physics world; there is none here.
namespace UnityEngine
{
    public static class Physics
    {
    }
}
