// Stand-in for Behavior Designer (Opsive): a shared variable holding a Transform.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class SharedTransform : SharedVariable<Transform>
    {
    }
}
