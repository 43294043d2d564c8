// Stand-in for Unity's engine (UnityEngine.Light): a light; lights nothing.
namespace UnityEngine
{
    public sealed class Light : Behaviour
    {
    }
}
