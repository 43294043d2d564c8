// Stand-in for Unity's UI event system (UnityEngine.EventSystems.RaycastResult): one hit of a raycast.
namespace UnityEngine.EventSystems
{
    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }
}
