// Stand-in for Unity's engine (UnityEngine.Mesh): holds the geometry it is given; draws nothing.
namespace UnityEngine
{
    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];

        public void Clear()
        {
            vertices = new Vector3[0];
            triangles = new int[0];
        }

        public void RecalculateBounds()
        {
        }
    }
}
