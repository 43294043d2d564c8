/*
 * An action that does nothing and returns Success on every update.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;

namespace BehaviorDesigner.Runtime.Tasks
{
    public class Empty : Action
    {
        public override TaskStatus OnUpdate()
        {
            return TaskStatus.Success;
        }
    }
}
