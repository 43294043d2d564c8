// Stand-in for Unity's engine (UnityEngine.ShaderVariantCollection): there are no shaders to warm up.
namespace UnityEngine
{
    public class ShaderVariantCollection : Object
    {
        public void WarmUp()
        {
        }
    }
}
