// Stand-in for Unity's UI event system (UnityEngine.EventSystems.EventSystem): routes no input.
namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
    }
}
