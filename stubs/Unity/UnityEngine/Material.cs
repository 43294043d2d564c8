// Stand-in for Unity's engine (UnityEngine.Material): art is missing, so only its name.
namespace UnityEngine
{
    public class Material : Object
    {
        public Material()
        {
        }

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Shader shader { get; set; }
        public Color color { get; set; } = Color.white;
    }
}
