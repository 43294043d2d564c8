// Stand-in for Unity's engine (UnityEngine.Events.UnityAction): the parameterless callback type of Unity events.
namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
