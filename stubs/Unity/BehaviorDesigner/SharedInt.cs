// Stand-in for Behavior Designer (Opsive): a shared variable holding an int.
namespace BehaviorDesigner.Runtime
{
    public class SharedInt : SharedVariable<int>
    {
        public static implicit operator SharedInt(int value)
        {
            var sharedVariable = new SharedInt();
            sharedVariable.SetValue(value);
            return sharedVariable;
        }
    }
}
