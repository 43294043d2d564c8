// Stand-in for Unity's engine (UnityEngine.SerializeField): marks a field Unity fills from the scene.
namespace UnityEngine
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class SerializeField : System.Attribute
    {
    }
}
