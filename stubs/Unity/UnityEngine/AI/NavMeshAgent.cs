// Stand-in for Unity's engine (UnityEngine.AI.NavMeshAgent): holds its values; moves nothing by itself.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public bool isStopped { get; set; }

        public Vector3 destination { get; set; }
        public float speed { get; set; }
        public float acceleration { get; set; }
        public float angularSpeed { get; set; }
        public int areaMask { get; set; }
        public float baseOffset { get; set; }
        public float radius { get; set; }
        public float height { get; set; }
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; }

        /// <summary>Moves the agent by offset at once (no NavMesh here holds it back).</summary>
        public void Move(Vector3 offset)
        {
            transform.position = transform.position + offset;
        }
    }
}
