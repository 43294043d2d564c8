// Stand-in for Behavior Designer as the game modified it: a task that runs the external trees at the paths it names.
using System.Collections.Generic;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
    /// <summary>
    /// Each run loads the external behaviors at GetExternalBehaviorPath (Resources paths) and runs
    /// their trees one after another, as a sequence: it fails at the first failing tree.
    /// </summary>
    public abstract class DynamicBehaviorReference : Action
    {
        private readonly List<Task> _roots = new List<Task>();
        private int _index;

        public virtual string[] GetExternalBehaviorPath()
        {
            return null;
        }

        internal override void BeginRun()
        {
            _roots.Clear();
            _index = 0;
            var paths = GetExternalBehaviorPath();
            for (int i = 0; paths != null && i < paths.Length; ++i) {
                var external = Resources.Load(paths[i]) as ExternalBehavior;
                if (external == null) {
                    Debug.LogError("external behavior not found: " + paths[i]);
                    continue;
                }
                var root = Owner.LoadExternalBehavior(external);
                if (root != null) {
                    _roots.Add(root);
                }
            }
        }

        internal override TaskStatus Execute()
        {
            while (_index < _roots.Count) {
                var status = _roots[_index].Tick();
                if (status != TaskStatus.Success) {
                    return status;
                }
                ++_index;
            }
            return TaskStatus.Success;
        }

        internal override void AbortChildren()
        {
            if (_index < _roots.Count) {
                _roots[_index].Abort();
            }
        }

        internal override void Collect(List<Task> tasks)
        {
            base.Collect(tasks);
            for (int i = 0; i < _roots.Count; ++i) {
                _roots[i].Collect(tasks);
            }
        }
    }
}
