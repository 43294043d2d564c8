// Stand-in for Unity's engine (UnityEngine.Collider): a physics shape; collides with nothing.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool isTrigger { get; set; }
    }
}
