// Stand-in for Unity's engine (UnityEngine.Rigidbody): holds its values; no physics moves it.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; }
    }
}
