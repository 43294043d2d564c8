// Stand-in for Unity's engine (UnityEngine.Material): art is missing, so only its name.
namespace UnityEngine
{
    public class Material : Object
    {
        private readonly System.Collections.Generic.Dictionary<string, float> _floats = new System.Collections.Generic.Dictionary<string, float>();

        public void SetFloat(string name, float value) { _floats[name] = value; }

        public float GetFloat(string name) { float v; return _floats.TryGetValue(name, out v) ? v : 0f; }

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
