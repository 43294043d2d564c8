// Stand-in for Unity's UI event system (UnityEngine.EventSystems.EventSystem): routes no input, so no
// pointer is ever over an object.
namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        public bool IsPointerOverGameObject()
        {
            return false;
        }
    }
}
