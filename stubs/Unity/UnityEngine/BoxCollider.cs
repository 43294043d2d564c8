// Stand-in for Unity's engine (UnityEngine.BoxCollider): a box physics shape; collides with nothing.
namespace UnityEngine
{
    public sealed class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; }
    }
}
