// Stand-in for Unity's UI (UnityEngine.EventSystems.EventSystem): no pointer is ever over an object.
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; set; }

        public bool IsPointerOverGameObject()
        {
            return false;
        }
    }
}
