// Stand-in for Unity's engine (UnityEngine.AI.NavMeshAgent): holds its values; moves nothing by itself.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public bool isStopped { get; set; }
    }
}
