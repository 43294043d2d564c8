// Stand-in for Behavior Designer (Opsive): a shared variable holding a string.
namespace BehaviorDesigner.Runtime
{
    public class SharedString : SharedVariable<string>
    {
    }
}
