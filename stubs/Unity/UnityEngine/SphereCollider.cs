// Stand-in for Unity's engine (UnityEngine.SphereCollider): a sphere physics shape; collides with nothing.
namespace UnityEngine
{
    public sealed class SphereCollider : Collider
    {
    }
}
