// Stand-in for Behavior Designer (Opsive): the namespace BehaviorDesigner.Runtime.Tasks.Utilities,
// which the game imports without using anything from it.
namespace BehaviorDesigner.Runtime.Tasks.Utilities
{
    internal static class NamespaceMarker
    {
    }
}
