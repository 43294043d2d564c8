// Stand-in for Unity's engine (UnityEngine.Renderer): holds its values; draws nothing.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public int sortingOrder { get; set; }
        public Material[] sharedMaterials { get; set; } = new Material[0];
    }
}
