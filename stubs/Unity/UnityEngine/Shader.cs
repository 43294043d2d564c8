// Stand-in for Unity's engine (UnityEngine.Shader): no shaders are here, so a shader is only its name.
namespace UnityEngine
{
    public class Shader : Object
    {
        public static Shader Find(string name)
        {
            return new Shader { name = name };
        }
    }
}
