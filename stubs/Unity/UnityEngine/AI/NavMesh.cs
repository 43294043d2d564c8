// Stand-in for Unity's engine (UnityEngine.AI.NavMesh): no mesh is baked, so every point counts as walkable.
namespace UnityEngine.AI
{
    public static class NavMesh
    {
        public const int AllAreas = -1;

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition };
            return true;
        }
    }
}
