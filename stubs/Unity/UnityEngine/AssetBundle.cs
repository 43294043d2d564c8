// Stand-in for Unity's engine (UnityEngine.AssetBundle): a bundle of assets; none are loaded from bundles here.
namespace UnityEngine
{
    public sealed class AssetBundle : Object
    {
    }
}
