// Stand-in for Unity's engine (UnityEngine.LayerMask): a plain bit mask of layers.
namespace UnityEngine
{
    public struct LayerMask
    {
        public int value;
    }
}
