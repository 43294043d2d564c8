// Stand-in for Unity's engine (UnityEngine.Events.UnityEventBase): the base of the serialized events.
namespace UnityEngine.Events
{
    public abstract class UnityEventBase
    {
    }
}
