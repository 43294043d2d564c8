// Stand-in for Unity's UI (UnityEngine.UI.Graphic): the base of drawn UI elements; draws nothing.
namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color { get; set; }
        public Material material { get; set; }
    }
}
