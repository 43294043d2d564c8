// Stand-in for Unity's UI event system (UnityEngine.EventSystems.UIBehaviour): the base of UI components.
namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
    }
}
