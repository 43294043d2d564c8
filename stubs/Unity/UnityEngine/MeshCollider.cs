// Stand-in for Unity's engine (UnityEngine.MeshCollider): a mesh physics shape; collides with nothing.
namespace UnityEngine
{
    public sealed class MeshCollider : Collider
    {
    }
}
