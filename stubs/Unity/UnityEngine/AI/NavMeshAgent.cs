// Stand-in for Unity's engine (UnityEngine.AI.NavMeshAgent): walks straight to its destination (no mesh is baked,
// so nothing is in the way). A MonoBehaviour here, so that the player loop updates it.
namespace UnityEngine.AI
{
    public class NavMeshAgent : MonoBehaviour
    {
        private Vector3 _destination;
        private bool _hasPath;

        public bool isStopped { get; set; }

        /// <summary>Setting it starts the walk there.</summary>
        public Vector3 destination
        {
            get { return _destination; }
            set { _destination = value; _hasPath = true; }
        }

        /// <summary>Distance left to the destination; 0 once it has arrived (or has none).</summary>
        public float remainingDistance
        {
            get { return _hasPath ? Vector3.Distance(transform.position, _destination) : 0f; }
        }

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

        /// <summary>Each frame, speed × deltaTime nearer the destination, unless stopped; arriving ends the path.</summary>
        private void Update()
        {
            if (!_hasPath || isStopped) return;
            transform.position = Vector3.MoveTowards(transform.position, _destination, speed * Time.deltaTime);
            _hasPath = transform.position != _destination;
        }

        /// <summary>A disabled agent drops its path, as Unity's does.</summary>
        private void OnDisable()
        {
            _hasPath = false;
        }
    }
}
