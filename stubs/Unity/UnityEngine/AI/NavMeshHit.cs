// Stand-in for Unity's engine (UnityEngine.AI.NavMeshHit): a plain value.
namespace UnityEngine.AI
{
    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
    }
}
