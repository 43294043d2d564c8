// Stand-in for Behavior Designer (Opsive): the tree component, with the game's EnableBehaviorAsync.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class BehaviorTree : Behavior
    {
        /// <summary>Enables at once; the op it gives can be yielded and is already done.</summary>
        public EnableBehaviorOp EnableBehaviorAsync()
        {
            EnableBehavior();
            return new EnableBehaviorOp();
        }

        public class EnableBehaviorOp : CustomYieldInstruction
        {
            public bool isEnabled = true;

            public override bool keepWaiting
            {
                get { return !isEnabled; }
            }
        }
    }
}
