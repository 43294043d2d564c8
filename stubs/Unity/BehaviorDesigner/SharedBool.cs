// Stand-in for Behavior Designer (Opsive): a shared variable holding a bool.
namespace BehaviorDesigner.Runtime
{
    public class SharedBool : SharedVariable<bool>
    {
        public static implicit operator SharedBool(bool value)
        {
            var sharedVariable = new SharedBool();
            sharedVariable.SetValue(value);
            return sharedVariable;
        }
    }
}
