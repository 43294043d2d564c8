// Stand-in for Behavior Designer (Opsive): a shared variable holding a Vector3.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class SharedVector3 : SharedVariable<Vector3>
    {
    }
}
