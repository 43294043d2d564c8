// Stand-in for Behavior Designer (Opsive): a shared variable holding a list of GameObjects.
using System.Collections.Generic;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class SharedGameObjectList : SharedVariable<List<GameObject>>
    {
    }
}
