// Stand-in for Unity's engine (UnityEngine.UIVertex): a UI vertex value.
namespace UnityEngine
{
    public struct UIVertex
    {
        public Vector3 position;
        public Vector2 uv0;
    }
}
