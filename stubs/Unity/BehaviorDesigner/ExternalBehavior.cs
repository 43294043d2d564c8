// Stand-in for Behavior Designer (Opsive): a tree asset. No tree asset is written here, so its tree
// is built in code: BuildTree makes a fresh copy of the tasks for each behavior that loads it.
using System;
using System.Collections.Generic;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime
{
    public class ExternalBehavior : UnityEngine.Object
    {
        public Func<Task> BuildTree;

        /// <summary>The tree's variables with their default values, copied into each behavior.</summary>
        public List<SharedVariable> Variables = new List<SharedVariable>();
    }
}
