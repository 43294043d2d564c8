// Stand-in for Unity's engine (UnityEngine.MeshFilter): holds the object's mesh.
namespace UnityEngine
{
    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }
}
