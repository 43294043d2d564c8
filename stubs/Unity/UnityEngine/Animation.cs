// Stand-in for Unity's engine (UnityEngine.Animation): the legacy animation player; plays nothing.
namespace UnityEngine
{
    public sealed class Animation : Behaviour
    {
    }
}
