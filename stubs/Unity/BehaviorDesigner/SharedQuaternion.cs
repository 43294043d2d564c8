// Stand-in for Behavior Designer (Opsive): a shared variable holding a Quaternion.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class SharedQuaternion : SharedVariable<Quaternion>
    {
        public static implicit operator SharedQuaternion(Quaternion value)
        {
            var sharedVariable = new SharedQuaternion();
            sharedVariable.SetValue(value);
            return sharedVariable;
        }
    }
}
