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
        /// <summary>
        /// Here color is stored apart from SetColor, unlike Unity, where it is the main color
        /// property.
        /// </summary>
        public Color color { get; set; } = Color.white;

        private readonly System.Collections.Generic.Dictionary<string, Color> _colors = new System.Collections.Generic.Dictionary<string, Color>();
        public void SetColor(string name, Color value) { _colors[name] = value; }
        public Color GetColor(string name) { Color c; return _colors.TryGetValue(name, out c) ? c : new Color(0f, 0f, 0f, 0f); }
    }
}
