// Stand-in for Unity's engine (UnityEngine.AnimatorCullingMode).
namespace UnityEngine
{
    public enum AnimatorCullingMode
    {
        AlwaysAnimate,
        CullUpdateTransforms,
        CullCompletely,
    }
}
