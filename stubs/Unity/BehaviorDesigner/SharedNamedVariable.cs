// Stand-in for Behavior Designer (Opsive): a shared variable holding a named variable.
namespace BehaviorDesigner.Runtime
{
    public class SharedNamedVariable : SharedVariable<NamedVariable>
    {
    }
}
