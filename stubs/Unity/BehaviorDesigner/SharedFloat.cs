// Stand-in for Behavior Designer (Opsive): a shared variable holding a float.
namespace BehaviorDesigner.Runtime
{
    public class SharedFloat : SharedVariable<float>
    {
        public static implicit operator SharedFloat(float value)
        {
            var sharedVariable = new SharedFloat();
            sharedVariable.SetValue(value);
            return sharedVariable;
        }
    }
}
