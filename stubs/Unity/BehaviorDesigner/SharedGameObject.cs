// Stand-in for Behavior Designer (Opsive): a shared variable holding a GameObject.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class SharedGameObject : SharedVariable<GameObject>
    {
    }
}
