// Stand-in for Behavior Designer (Opsive): the task that sends an event to a behavior tree.
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
    /// <summary>
    /// Sends eventName to the behavior on targetGameObject (its own behavior when none is given), with
    /// argument1.s value when it is set. Fails when that object has no behavior.
    /// </summary>
    public class SendEvent : Action
    {
        public SharedGameObject targetGameObject;
        public SharedString eventName;
        public SharedVariable argument1;

        public override TaskStatus OnUpdate()
        {
            var behavior = targetGameObject.Value != null ? targetGameObject.Value.GetComponent<Behavior>() : Owner;
            if (behavior == null) {
                return TaskStatus.Failure;
            }
            if (argument1 == null) {
                behavior.SendEvent(eventName.Value);
            } else {
                behavior.SendEvent<object>(eventName.Value, argument1.GetValue());
            }
            return TaskStatus.Success;
        }
    }
}
