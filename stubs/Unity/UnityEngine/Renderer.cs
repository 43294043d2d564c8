// Stand-in for Unity's engine (UnityEngine.Renderer): holds its values; draws nothing.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public int sortingOrder { get; set; }

        private Material _material;

        /// <summary>This renderer's own material, made on first use.</summary>
        public Material material
        {
            get { return _material ?? (_material = new Material { name = name + " (Instance)" }); }
            set { _material = value; }
        }

        public Material[] sharedMaterials { get; set; } = new Material[0];
    }
}
