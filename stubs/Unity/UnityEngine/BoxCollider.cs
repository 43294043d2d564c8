// Stand-in for Unity's engine (UnityEngine.BoxCollider): a box physics shape; collides with nothing.
namespace UnityEngine
{
    public sealed class BoxCollider : Collider
    {
    }
}
