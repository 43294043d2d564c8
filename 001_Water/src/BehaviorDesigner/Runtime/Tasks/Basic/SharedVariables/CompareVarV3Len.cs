/*
 * Condition task that reads a Vector3 variable by name from a behavior tree, btGO's or, when btGO
 * is null or None, this task's own GameObject's, and succeeds while its squared length reaches
 * compareTo.
 */
using Water;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Tasks.Basic.SharedVariables
{
    [TaskCategory("Custom/Soldier")]
    [TaskDescription("Returns success if the variable value is equal to the compareTo value.")]
    public class CompareVarV3Len : Conditional
    {
        [SharedRequired]
        public SharedGameObject btGO;
        public SharedString varName;
        public SharedFloat compareTo;

        private SharedVector3 v3;

        public override void OnStart()
        {
            base.OnStart();
            var bt = (btGO == null || btGO.IsNone ? gameObject : btGO.Value).GetComponent<BehaviorTree>();
            // The lookup runs once per start; the 'as' cast yields null if the named variable is
            // not a SharedVector3.
            v3 = bt.GetVariable(varName.Value) as SharedVector3;
        }

        public override TaskStatus OnUpdate()
        {
            // compareTo is compared against the squared length, so a length of at least 5 needs
            // 25; (3,0,4) gives 25 and succeeds.
            return v3.Value.sqrMagnitude >= compareTo.Value ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
